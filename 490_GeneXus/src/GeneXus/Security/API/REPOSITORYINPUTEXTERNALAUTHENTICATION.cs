/*
 * Handles one external-authentication request for a repository and answers it with a redirect or a
 * JSON body. ExecutePrivate reads the general settings, then uses the load and validation helpers
 * to turn the raw parameter string into an input SDT, an authentication type and client state. It
 * branches to S111 when the input marks an identity-provider request, or to S121 otherwise. Those
 * routines cover provider callbacks, mini-app sign-in, cache clearing, sign-out and token expiry.
 * The routines share private fields: AV29Errors collects errors, AV245RedirToURL and AV38GoToURL
 * hold redirect targets, AV62Session holds the session, and the input SDT's Errorcode becomes the
 * HTTP status. S211 then builds the response, and trace logging runs only when tracing is above
 * zero and debug logging is on.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Management;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure class whose working values all live in private fields, so the S-numbered routines
	/// pass data to each other through those fields rather than through parameters. initialize must
	/// run before ExecutePrivate, because it creates the objects and strings that every routine
	/// reads.
	/// </summary>
	public class repositoryinputexternalauthentication : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores. IsMain is
		/// set to true so that cleanup also closes the context's connections.
		/// </summary>
		public repositoryinputexternalauthentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another program that shares its context. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public repositoryinputexternalauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the raw parameter string and calls initialize before ExecutePrivate. That order
		/// resets every field, including AV315Pgmname, which the log categories use, and the HTTP
		/// request object read at the first trace.
		/// </summary>
		public void execute( string aP0_pResponse )
		{
			this.AV77pResponse = aP0_pResponse;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the parameter and hands execution to the base class's SubmitImpl instead of
		/// running the flow here.
		/// </summary>
		public void executeSubmit( string aP0_pResponse )
		{
			this.AV77pResponse = aP0_pResponse;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The general settings are read first because their tracing level decides whether the
			// start trace is written. Inside that block, the level is copied onto the cache
			// repository object that all later tracing checks read.
			new gamgetgamgeneralsetting(context ).execute( out  AV239GAMGeneralSettingSDT) ;
			if ( ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("Parm", AV77pResponse);
				AV314GAMDictionary.set("FromURL", AV152HTTPRequest.BaseURL);
				AV314GAMDictionary.set("ScriptName", AV152HTTPRequest.ScriptName);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Method", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring(), true);
				AV22CacheRepository.gxTpr_Enabletracing = AV239GAMGeneralSettingSDT.gxTpr_Enabletracing;
			}
			// AV59Response is the working copy and goes by ref to the load helper, which may
			// rewrite it. AV77pResponse keeps the value exactly as received.
			AV59Response = AV77pResponse;
			AV49Now = DateTimeUtil.Now( context);
			// Per-request flags are reset here. The user-data-complete flag starts true, so only
			// gamupdateorcreateuseringam can turn a login into the DATACOMPLETE mode.
			AV101ValidRequiredData = false;
			AV97UserDataReqComplete = true;
			AV137isImpersonate = false;
			AV177UserGUID = "";
			AV69User = new SdtUserSDT(context);
			// Calls the web-session error API in "rem" mode before this request produces any
			// errors of its own.
			new gamwebsessionerrorapi(context ).execute( "rem", ref  AV31ErrorsWS) ;
			// Splits the parameter into the OAuth-external flag, origin type, origin type value
			// and a parameter list. The next lines copy the first three into the input SDT, which
			// all later branching reads.
			new gamexternalauthenticationinputloadparam(context ).execute(  AV22CacheRepository,  ref  AV59Response, out  AV290isOAuthExternal, out  AV282OriginType, out  AV298OriginTypeValue, out  AV127aParameters) ;
			AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype = AV282OriginType;
			AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue = AV298OriginTypeValue;
			AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal = AV290isOAuthExternal;
			AV242GAMExternalAuthenticatinInputSDT.gxTpr_Param_fulll = AV59Response;
			// Validates the parameters against the cache repository and general settings. It
			// yields the authentication type, the client state parameters and AV29Errors, and it
			// may also update the input SDT and the cache repository through ref.
			new gamexternalauthenticationinputvalidparam(context ).execute( ref  AV22CacheRepository, AV239GAMGeneralSettingSDT,  AV127aParameters, out  AV19AuthenticationType, out  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT, out  AV29Errors) ;
			// FromURL is captured before any branch runs. It becomes the fallback redirect in
			// S211, and S111 clears it for an OAuth sign-out that ends with errors.
			AV38GoToURL = AV296APIStateClientPar.gxTpr_Fromurl;
			AV91SessionType = AV296APIStateClientPar.gxTpr_Sessiontype;
			// A non-blank Impersonate value replaces the type's own name and sets isImpersonate.
			// For example, Impersonate "X" makes AV136AuthenticationTypeName "X"; a blank value
			// leaves it as gxTpr_Name.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AuthenticationType.gxTpr_Impersonate)) )
			{
				AV137isImpersonate = true;
				AV136AuthenticationTypeName = AV19AuthenticationType.gxTpr_Impersonate;
			}
			else
			{
				AV136AuthenticationTypeName = AV19AuthenticationType.gxTpr_Name;
			}
			// With validation errors the request is only logged here and no routing routine runs.
			// S211 still builds the response from these errors.
			if ( AV29Errors.Count > 0 )
			{
				new gamgenerategenerallog(context ).execute(  AV315Pgmname,  "Reading-from-GAMExternalAuthenticationInputValidParam:"+AV29Errors.ToJSonString(false)) ;
			}
			else
			{
				// A given session token is checked only when Parm_isserverip is 0, the token is
				// non-blank and the session type is 3. Its errors go to AV106ErrorsSes, not
				// AV29Errors, and S161 later skips device auto-registration when that list is
				// non-empty.
				if ( ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV296APIStateClientPar.gxTpr_Sessiontoken)) && ( AV91SessionType == 3 ) )
				{
					AV63SessionPar.gxTpr_Accesstoken = AV296APIStateClientPar.gxTpr_Sessiontoken;
					AV63SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
					new gamsessionapi(context ).execute(  AV22CacheRepository,  ref  AV63SessionPar,  ref  AV62Session, out  AV106ErrorsSes) ;
				}
				// The input SDT's identity-provider flag picks between the identity-provider
				// routine S111 and the external-login routine S121.
				if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider )
				{
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					S121 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			// S211 runs after either branch and after validation errors, so every request that
			// gets this far produces a response unless a routine set returnInSub.
			S211 ();
			if (returnInSub) { cleanup(); return; }
			// The closing trace records the raw "GAMSession" web-session value together with the
			// final error list.
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV253String = AV254WebSession.Get("GAMSession");
				AV314GAMDictionary.set("WebSession.GAMSession", AV253String);
				AV314GAMDictionary.set("Errors", AV29Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Handles requests where this repository acts as identity provider. With Endlogout 1 it
		/// sends the client back to its FromURL with the state appended. Otherwise it dispatches on
		/// the origin type value "auth", "signout" or "expire", and any other value leaves every
		/// redirect empty.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDWHENISIDP-TRUE' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidWhenIsIDP-True", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			if ( AV296APIStateClientPar.gxTpr_Endlogout == 1 )
			{
				AV245RedirToURL = AV296APIStateClientPar.gxTpr_Fromurl;
				// StringSearch returns the 1-based position of "?", so a positive result means a
				// query string already exists. For example, "/cb?x=1" becomes "/cb?x=1&state=abc"
				// and "/cb" becomes "/cb?state=abc".
				if ( StringUtil.StringSearch( AV245RedirToURL, "?", 1) > 0 )
				{
					AV245RedirToURL += "&";
				}
				else
				{
					AV245RedirToURL += "?";
				}
				AV245RedirToURL += StringUtil.Format( "state=%1", AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "", "", "", "", "", "", "", "");
			}
			else
			{
				if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 )
				{
					// Redirecting to the external provider is the default. Only a successful
					// generatetemporaltokenandcode for an already logged-in session clears this
					// flag.
					AV307isRedirectToIDP = true;
					// Provider type 2 starts the external handler at step 1, after the session
					// check below. Every other type goes straight to step 2 without checking a
					// local session.
					if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Idptype == 2 )
					{
						AV305GAMAuthenticationStep = 1;
						if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
						{
							AV314GAMDictionary = new SdtGAMDictionary(context);
							AV314GAMDictionary.set("Application.Id", AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id);
							new GeneXus.Core.genexus.common.SdtLog(context).write("ValidWhenIsIDP-True-IDPType-"+StringUtil.Trim( StringUtil.Str( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Idptype, 4, 0)), "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
						}
						// The IDP state is built from the input SDT before the session check. The
						// scope results below and the sign-in state call later fill it further.
						new setapistateidppar(context ).execute(  AV242GAMExternalAuthenticatinInputSDT, out  AV297APIStateIDPParSDT) ;
						new gamreadwebsessionsession(context ).execute( out  AV62Session) ;
						if ( new sessionislogged(context ).executeUdp(  AV22CacheRepository, ref  AV62Session) )
						{
							// Revalidates the logged session's token, which replaces both
							// AV62Session and AV29Errors.
							new gamvalidalivetoken(context ).execute(  AV22CacheRepository,  AV62Session.gxTpr_Token, out  AV62Session, out  AV29Errors) ;
							if ( AV29Errors.Count == 0 )
							{
								// The requested scope goes by ref to the scope validation. The
								// adjusted string and the allowed-scope result are then stored on
								// the IDP state that the token-and-code generation receives.
								AV308Scope = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope;
								new gamapplicationvalidscopes(context ).execute(  AV22CacheRepository,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application,  "web",  ref  AV308Scope, out  AV304GAMApplicationValidScopes_SDT, out  AV29Errors) ;
								AV297APIStateIDPParSDT.gxTpr_Scopeallow = AV304GAMApplicationValidScopes_SDT;
								AV297APIStateIDPParSDT.gxTpr_Scopeslist = AV308Scope;
								// A true result means the redirect URL back to the client
								// application is already in AV245RedirToURL, so the external
								// provider is skipped.
								if ( new generatetemporaltokenandcode(context ).executeUdp(  AV22CacheRepository,  AV62Session,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application,  AV297APIStateIDPParSDT, out  AV245RedirToURL, out  AV29Errors) )
								{
									AV307isRedirectToIDP = false;
								}
							}
							else
							{
								// A failed token check is not reported. Clearing the errors lets
								// the request fall through to a normal redirect to the external
								// provider.
								AV29Errors.Clear();
							}
						}
						// Prepares the client state for a round trip through the external
						// provider. Session type becomes 1 and FromURL becomes the current URL, so
						// the provider's answer returns here. The client's own state is kept in
						// Clientstate.
						if ( AV307isRedirectToIDP )
						{
							new getcurrentapplication(context ).execute(  AV22CacheRepository, out  AV241Application) ;
							new gamreturncurrenturl(context ).execute( out  AV303CurrentURL) ;
							AV296APIStateClientPar.gxTpr_Repositoryguid = AV22CacheRepository.gxTpr_Guid;
							AV296APIStateClientPar.gxTpr_Needusername = AV19AuthenticationType.gxTpr_Needusername;
							AV296APIStateClientPar.gxTpr_Namespace = AV22CacheRepository.gxTpr_Namespace;
							AV296APIStateClientPar.gxTpr_Authenticationtypename = AV19AuthenticationType.gxTpr_Name;
							AV296APIStateClientPar.gxTpr_Authenticationimpersonate = AV19AuthenticationType.gxTpr_Impersonate;
							AV296APIStateClientPar.gxTpr_Twofactorauthentication = AV19AuthenticationType.gxTpr_Twofactorauthentication;
							AV296APIStateClientPar.gxTpr_Sessiontype = 1;
							AV296APIStateClientPar.gxTpr_Fromurl = AV303CurrentURL;
							GXt_char1 = "";
							new repositorygetlasterrorsurl_internal(context ).execute(  AV22CacheRepository.gxTpr_Enabletracing,  false, out  GXt_char1) ;
							AV296APIStateClientPar.gxTpr_Errorurl = GXt_char1;
							AV296APIStateClientPar.gxTpr_Applicationid = AV241Application.gxTpr_Id;
							AV296APIStateClientPar.gxTpr_Deviceid = AV302ClientInformation.gxTpr_Id;
							AV296APIStateClientPar.gxTpr_Clientstate = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
						}
					}
					else
					{
						AV305GAMAuthenticationStep = 2;
					}
					// The handler is chosen by the OAuth-external flag. Both handlers take the
					// step number (1 or 2) and return the redirect URL, the external output and a
					// new error list.
					if ( ( AV29Errors.Count == 0 ) && AV307isRedirectToIDP )
					{
						if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal )
						{
							new gamexternalauthenticationoauth20(context ).execute(  AV305GAMAuthenticationStep,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
						}
						else
						{
							new gamexternalauthenticationgamremote(context ).execute(  AV305GAMAuthenticationStep,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
						}
						// For provider type 2 with a redirect URL, the client state is stored with
						// "set" and the sign-in IDP state is saved, so that the returning callback
						// can find them. If the sign-in state call returns errors, the redirect is
						// replaced by an error URL built from the client URL and state.
						if ( ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Idptype == 2 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) )
						{
							new gamstateclientapi(context ).execute(  "set",  ref  AV22CacheRepository,  ref  AV296APIStateClientPar, out  AV29Errors) ;
							new setapistateidpparsignin(context ).execute(  AV22CacheRepository,  AV242GAMExternalAuthenticatinInputSDT,  ref  AV297APIStateIDPParSDT, out  AV29Errors) ;
							if ( AV29Errors.Count > 0 )
							{
								GXt_char1 = AV245RedirToURL;
								new gamremotebuildreturnerrorurl(context ).execute(  AV297APIStateIDPParSDT.gxTpr_Clienturl,  AV297APIStateIDPParSDT.gxTpr_State,  AV29Errors, out  GXt_char1) ;
								AV245RedirToURL = GXt_char1;
							}
						}
					}
					if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV314GAMDictionary = new SdtGAMDictionary(context);
						AV314GAMDictionary.set("URL", AV245RedirToURL);
						new GeneXus.Core.genexus.common.SdtLog(context).write("ValidWhenIsIDP-True-RedirTo", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
					}
				}
				else if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 )
				{
					// IDP sign-out runs the GAM remote handler at step 9 and sets code 200
					// whatever errors the handler returns.
					new gamexternalauthenticationgamremote(context ).execute(  9,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 200;
				}
				else if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "expire") == 0 )
				{
					// Ends the sessions found for the given token with mode "E", the request time,
					// the parent token from initialize and an empty user GUID. S211 returns early
					// for "expire", so no body or redirect is written.
					new gamendsessionsbytoken(context ).execute(  AV22CacheRepository,  AV22CacheRepository.gxTpr_Id,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token,  AV266ParentToken,  AV177UserGUID,  "E",  AV49Now,  false, out  AV299ParentExternalToken) ;
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 200;
				}
			}
			// An OAuth sign-out that ends with errors clears GoToURL. S211 therefore cannot fall
			// back to the client's FromURL and answers with the JSON error instead.
			if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "oauth") == 0 ) && ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) && ( AV29Errors.Count > 0 ) )
			{
				AV38GoToURL = "";
			}
		}

		/// <summary>
		/// Routes requests where this repository is not the identity provider, and the order of the
		/// tests matters. "miniapp" is matched first whatever the origin type is. Next comes origin
		/// type "cache", then "signout" for any origin type except "saml". Everything else,
		/// including "auth" callbacks and SAML sign-out, goes to S151.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDWHENISIDP-FALSE' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("OriginType", AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype);
				AV314GAMDictionary.set("OriginTypeValue", AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
				AV314GAMDictionary.set("isOAuthExternal", AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidWhenIsIDP-False-GAMExternalAuthenticatinInputSDT", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
			if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") == 0 )
			{
				// The mini-app handler runs at step 2 and also returns the application, which S131
				// reads for its user-id sharing setting. When the handler returns errors, S131 is
				// skipped and Errorcode keeps whatever value the handler left.
				new gamexternalauthenticationminiapp(context ).execute(  2,  AV22CacheRepository,  ref  AV19AuthenticationType, out  AV241Application,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
				if ( AV29Errors.Count == 0 )
				{
					S131 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "cache") == 0 )
			{
				// "all" differs from "rep" only by blanking the cached repository's Guid before
				// calling gamclearcache_internal. Any other value under "cache" clears nothing but
				// is still answered below.
				if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "all") == 0 )
				{
					if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						new GeneXus.Core.genexus.common.SdtLog(context).write("Clear-all-Cache", "$genexus.security.api."+AV315Pgmname, (short)(5));
					}
					AV22CacheRepository.gxTpr_Guid = "";
					new gamclearcache_internal(context ).execute(  AV22CacheRepository) ;
				}
				else if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "rep") == 0 )
				{
					if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						new GeneXus.Core.genexus.common.SdtLog(context).write("Clear-repository-Cache", "$genexus.security.api."+AV315Pgmname, (short)(5));
					}
					new gamclearcache_internal(context ).execute(  AV22CacheRepository) ;
				}
				if ( AV29Errors.Count == 0 )
				{
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 200;
				}
				else
				{
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 401;
					// The error is kept in AV27Error rather than added to AV29Errors. S211
					// serialises AV27Error as the body of a cache response.
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 609;
					AV27Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				}
			}
			else if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) && ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "saml") != 0 ) )
			{
				// OAuth-external sign-out ends the local session through S141 and then redirects
				// to the client's FromURL. Other providers run the GAM remote handler at step 9
				// and get code 200.
				if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal )
				{
					S141 ();
					if (returnInSub) return;
					AV245RedirToURL = AV38GoToURL;
				}
				else
				{
					new gamexternalauthenticationgamremote(context ).execute(  9,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV29Errors) ;
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 200;
				}
			}
			else
			{
				S151 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Ends the current local session. The session is read from the web session, and only a
		/// non-blank token triggers the session API in FINISH mode, whose errors replace
		/// AV29Errors.
		/// </summary>
		protected void S141( )
		{
			/* 'EXPIRETOKENANDSESSION' Routine */
			returnInSub = false;
			// The out value passes through the temporary and is then copied back into AV62Session.
			GXt_SdtSessionSDT2 = AV62Session;
			new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT2) ;
			AV62Session = GXt_SdtSessionSDT2;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Session.gxTpr_Token)) )
			{
				AV63SessionPar.gxTpr_Mode = "FINISH";
				new gamsessionapi(context ).execute(  AV22CacheRepository,  ref  AV63SessionPar,  ref  AV62Session, out  AV29Errors) ;
				if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write("ExpireTokenAndSession", "$genexus.security.api."+AV315Pgmname, (short)(5));
				}
			}
		}

		/// <summary>
		/// Signs in a mini-app user. S161 creates or updates the user, and on success S171 opens a
		/// type-3 session. The session's token data is then packed into an OAuth 2.0 token object,
		/// which S211 returns as JSON.
		/// </summary>
		protected void S131( )
		{
			/* 'SIGNINMINIAPP' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-SigninMiniApp", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			S161 ();
			if (returnInSub) return;
			if ( AV259isUserOK )
			{
				AV91SessionType = 3;
				// DATACOMPLETE is chosen only when gamupdateorcreateuseringam reported the user's
				// required data as incomplete; otherwise the mode is LOGIN.
				if ( ! AV97UserDataReqComplete )
				{
					AV63SessionPar.gxTpr_Mode = "DATACOMPLETE";
				}
				else
				{
					AV63SessionPar.gxTpr_Mode = "LOGIN";
				}
				AV63SessionPar.gxTpr_Loginoauthonestep = true;
				AV63SessionPar.gxTpr_Isloginfromgamremote = true;
				S171 ();
				if (returnInSub) return;
				if ( AV29Errors.Count == 0 )
				{
					AV278Oauth20AccessTokenSDT = new SdtOAuth20AccessTokenSDT(context);
					AV278Oauth20AccessTokenSDT.gxTpr_Access_token = AV62Session.gxTpr_Token;
					AV278Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
					// The policy value is multiplied by 60, so 30 becomes 1800 in the token's
					// expires_in.
					AV278Oauth20AccessTokenSDT.gxTpr_Expires_in = AV62Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
					AV278Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV62Session.gxTpr_Refreshtoken);
					AV278Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV62Session.gxTpr_Scope);
					// When the application does not share user ids, the GUID is looked up for this
					// user and application. Otherwise the session user's own GUID is returned.
					if ( AV241Application.gxTpr_Clientdonotshareuserids )
					{
						GXt_char1 = "";
						new gamgetuserguidbyapp(context ).execute(  AV22CacheRepository,  AV62Session.gxTpr_User.gxTpr_Guid,  AV62Session.gxTpr_Applicationid, out  GXt_char1) ;
						AV278Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char1;
					}
					else
					{
						AV278Oauth20AccessTokenSDT.gxTpr_User_guid = StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid);
					}
				}
			}
			// If S161 leaves isUserOK false without adding errors, the code is 200 and S211
			// serialises the empty token object created in initialize.
			if ( AV29Errors.Count == 0 )
			{
				AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 200;
			}
			else
			{
				AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 401;
			}
		}

		/// <summary>
		/// Completes a login that came back from an external provider. The handler is chosen by the
		/// authentication type's Type string, and each handler runs at step 3 with its errors
		/// collected in AV265AuthErrors. For "auth" callbacks without errors it then creates or
		/// updates the user and opens a session. Any failure ends with the login-failed event.
		/// </summary>
		protected void S151( )
		{
			/* 'LOGINFROMEXTERNALIDPS' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-LoginFromExternalIDPs", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "AppleID") == 0 )
			{
				new gamexternalauthenticationapple(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Facebook") == 0 )
			{
				new gamexternalauthenticationfacebook(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Google") == 0 )
			{
				new gamexternalauthenticationgoogle(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
			{
				new gamexternalauthenticationgamremote(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
			{
				new gamexternalauthenticationoauth20(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Saml20") == 0 )
			{
				new gamexternalauthenticationsaml20(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "Twitter") == 0 )
			{
				// Twitter is handled by the OAuth 2.0 handler rather than a handler of its own.
				new gamexternalauthenticationoauth20(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "WeChat") == 0 )
			{
				new gamexternalauthenticationwechat(context ).execute(  3,  AV22CacheRepository,  AV19AuthenticationType,  ref  AV296APIStateClientPar,  ref  AV242GAMExternalAuthenticatinInputSDT,  ref  AV237ValidRequiredDataPar,  ref  AV69User,  ref  AV62Session, out  AV245RedirToURL, out  AV248GAMExternalAuthenticationOutput, out  AV265AuthErrors) ;
			}
			else
			{
				// An unmatched type leaves the handler outputs empty and records error code 3 with
				// its message from the domain description lookup.
				AV27Error = new SdtErrorSDT(context);
				AV27Error.gxTpr_Code = 3;
				AV27Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				AV265AuthErrors.Add(AV27Error, 0);
			}
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("User", AV69User);
				AV314GAMDictionary.set("AuthErrors", AV265AuthErrors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("LoginFromExternalIDPs-Endcase", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
			// Merges the handler's errors into AV29Errors, which the later checks and S211 read.
			new gamconcaterrors(context ).execute(  ref AV29Errors,  AV265AuthErrors) ;
			// Only "auth" callbacks go on to user and session creation. Other origin values, such
			// as SAML sign-out, stop after the handler has run.
			if ( ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 ) && ( AV29Errors.Count == 0 ) )
			{
				S161 ();
				if (returnInSub) return;
				if ( AV259isUserOK )
				{
					if ( ! AV97UserDataReqComplete )
					{
						AV63SessionPar.gxTpr_Mode = "DATACOMPLETE";
					}
					else
					{
						AV63SessionPar.gxTpr_Mode = "LOGIN";
					}
					if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV314GAMDictionary = new SdtGAMDictionary(context);
						AV314GAMDictionary.set("SessionType", AV91SessionType);
						new GeneXus.Core.genexus.common.SdtLog(context).write("LoginFromExternalIDPs-isUserOK", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
					}
					// The flags are passed unchanged to gamgetuserdata, which reloads AV69User by
					// GUID. Because AV265AuthErrors is an out parameter there, the list is
					// replaced and its errors are merged only when it is not empty.
					AV274GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
					AV274GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
					AV274GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
					AV274GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
					AV274GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					new gamgetuserdata(context ).execute(  AV22CacheRepository,  AV69User.gxTpr_Guid,  AV274GAMGetUserDataValid_SDT, ref  AV69User, out  AV265AuthErrors) ;
					if ( AV265AuthErrors.Count > 0 )
					{
						new gamconcaterrors(context ).execute(  ref AV29Errors,  AV265AuthErrors) ;
					}
					// Session type 3, from validation, selects the password-style flow; any other
					// type uses the identity-provider-to-identity-provider flow.
					if ( AV91SessionType == 3 )
					{
						S181 ();
						if (returnInSub) return;
					}
					else
					{
						S191 ();
						if (returnInSub) return;
					}
				}
			}
			else
			{
				// A failed "auth" callback rolls back pending changes on the default data store,
				// so that records written during this request by the handler or by user creation
				// are undone.
				if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 )
				{
					context.RollbackDataStores("repositoryinputexternalauthentication",pr_default);
				}
			}
			// When the login-failed event returns errors, they replace the whole list. For
			// example, one login error followed by two event errors leaves only the two event
			// errors for S211 to report.
			if ( AV29Errors.Count > 0 )
			{
				new gamexecuteeventrepositoryloginfailed(context ).execute(  AV22CacheRepository,  AV261UserName,  AV296APIStateClientPar,  AV62Session,  AV29Errors, out  AV268LoginFailedErrors) ;
				if ( AV268LoginFailedErrors.Count > 0 )
				{
					AV29Errors.Clear();
					AV29Errors = AV268LoginFailedErrors;
				}
			}
		}

		/// <summary>
		/// Opens a type-3 session without a redirect round trip. Mode is forced to LOGIN, replacing
		/// the DATACOMPLETE or LOGIN value S151 chose, and the remote-login flag is off.
		/// </summary>
		protected void S181( )
		{
			/* 'LOGINOAUTH_FLOWPASSWORD' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-LoginOAuth-FlowPassword", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			if ( AV29Errors.Count == 0 )
			{
				AV91SessionType = 3;
				AV63SessionPar.gxTpr_Mode = "LOGIN";
				AV63SessionPar.gxTpr_Loginoauthonestep = true;
				AV63SessionPar.gxTpr_Isloginfromgamremote = false;
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Opens a session for a login relayed from another repository and builds the redirect back
		/// to the client application. It first checks whether the external access token is a
		/// special SSO REST token and copies the provider's initial properties into the session
		/// JSON. When a client state exists, it loads the stored IDP state and the remote
		/// application. The session mode is still the one S151 chose.
		/// </summary>
		protected void S191( )
		{
			/* 'LOGINOAUTH_IDP_IDP' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-LoginOAuth-IDP-IDP", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			GXt_boolean3 = AV309isSSORest;
			new gamspecialtokenisssorest(context).execute( AV248GAMExternalAuthenticationOutput.gxTpr_Access_token, out  AV310ServerToken, out  AV311TokenSSORest, out  AV312GAMArraySpecialToken, out  GXt_boolean3) ;
			AV309isSSORest = GXt_boolean3;
			AV257GAMSessionJSON_SDT.gxTpr_Initialproperties = AV248GAMExternalAuthenticationOutput.gxTpr_Initial_properties;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296APIStateClientPar.gxTpr_Clientstate)) )
			{
				AV297APIStateIDPParSDT.gxTpr_State = StringUtil.Trim( AV296APIStateClientPar.gxTpr_Clientstate);
				// Loads the saved IDP state for the client's state value in "gem" mode. Its errors
				// are merged with the reverse concat helper rather than gamconcaterrors.
				new gamstateidpapi(context ).execute(  AV22CacheRepository,  "gem",  ref  AV297APIStateIDPParSDT, out  AV30Errors2) ;
				if ( AV30Errors2.Count > 0 )
				{
					new gamconcaterrorsreverse(context ).execute(  ref AV29Errors,  AV30Errors2) ;
				}
				// Application id 0 means no remote application is loaded, so
				// AV271RemoteApplication stays as created in initialize and its blank GUID
				// triggers error 39 below.
				if ( ! ( 0L == AV297APIStateIDPParSDT.gxTpr_Applicationid ) )
				{
					GXt_SdtApplicationSDT4 = AV271RemoteApplication;
					new gamgetcacheapplicationdata(context ).execute(  AV22CacheRepository,  AV297APIStateIDPParSDT.gxTpr_Applicationid,  "",  "", ref  GXt_SdtApplicationSDT4) ;
					AV271RemoteApplication = GXt_SdtApplicationSDT4;
					if ( ! AV309isSSORest )
					{
						// A server SSO REST token is generated only when the access token was not
						// already one, and the application allows remote authentication, has SSO
						// REST enabled and uses mode "server".
						if ( AV271RemoteApplication.gxTpr_Clientallowremoteauthentication && AV271RemoteApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV271RemoteApplication.gxTpr_Ssorestmode, "server") == 0 ) )
						{
							AV272GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV296APIStateClientPar.gxTpr_Repositoryguid;
							AV272GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = StringUtil.Trim( AV271RemoteApplication.gxTpr_Clientid);
							GXt_char1 = "";
							new gamgenerateservertokenssorest(context ).execute(  AV22CacheRepository,  AV272GAMGenerateSSORestToken_SDT, out  GXt_char1) ;
							AV257GAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char1;
						}
					}
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV271RemoteApplication.gxTpr_Guid)) )
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 39;
					AV27Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
					AV29Errors.Add(AV27Error, 0);
				}
			}
			if ( AV29Errors.Count == 0 )
			{
				AV63SessionPar.gxTpr_Isloginfromgamremote = true;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV29Errors.Count > 0 )
			{
				// Item(1) is the first error, since these collections are indexed from 1. For
				// example, client URL "/cb", state "s1" and an error with code 39 and message "m"
				// give "/cb?state=s1&error_code=39&error_message=m".
				AV245RedirToURL = StringUtil.Format( "%1?state=%2&error_code=%3&error_message=%4", AV297APIStateIDPParSDT.gxTpr_Clienturl, AV297APIStateIDPParSDT.gxTpr_State, StringUtil.LTrimStr( (decimal)(((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code), 12, 0), ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message, "", "", "", "", "");
			}
			else
			{
				// Without errors, a redirect with a temporal token and code is generated only for
				// identity-provider clients or provider type 2; otherwise AV245RedirToURL keeps
				// the handler's value.
				if ( AV296APIStateClientPar.gxTpr_Isidentityprovider || ( AV297APIStateIDPParSDT.gxTpr_Idptype == 2 ) )
				{
					if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV314GAMDictionary = new SdtGAMDictionary(context);
						AV314GAMDictionary.set("APIStateIDPParSDT", AV297APIStateIDPParSDT);
						AV314GAMDictionary.set("RemoteApplication.Id", AV271RemoteApplication.gxTpr_Id);
						new GeneXus.Core.genexus.common.SdtLog(context).write("LoginOAuth-IDP-IDP-Generate-Token-IDPType-"+StringUtil.Trim( StringUtil.Str( AV297APIStateIDPParSDT.gxTpr_Idptype, 4, 0)), "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
					}
					new generatetemporaltokenandcode(context ).execute(  AV22CacheRepository,  AV62Session,  AV271RemoteApplication,  AV297APIStateIDPParSDT, out  AV245RedirToURL, out  AV29Errors, out  AV306isOK) ;
				}
			}
		}

		/// <summary>
		/// Creates the local session. The session parameters are filled from the user, the client
		/// state, the input application, the authentication type and the external provider's tokens
		/// and session JSON. Callers must set Mode and the login flags on AV63SessionPar before
		/// calling. On success the events run; session errors are merged into AV29Errors.
		/// </summary>
		protected void S171( )
		{
			/* 'GENERATELOCALSESSION' Routine */
			returnInSub = false;
			AV63SessionPar.gxTpr_Type = AV91SessionType;
			AV63SessionPar.gxTpr_User = AV69User;
			AV63SessionPar.gxTpr_Rememberuser = AV296APIStateClientPar.gxTpr_Rememberuser;
			AV63SessionPar.gxTpr_Applicationid = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id;
			AV63SessionPar.gxTpr_Authenticationtype = AV19AuthenticationType.gxTpr_Type;
			AV63SessionPar.gxTpr_Authenticationtypename = AV19AuthenticationType.gxTpr_Name;
			AV63SessionPar.gxTpr_Scope = AV248GAMExternalAuthenticationOutput.gxTpr_Scope;
			AV63SessionPar.gxTpr_Sessionjson = AV257GAMSessionJSON_SDT;
			AV63SessionPar.gxTpr_Shareddata = AV248GAMExternalAuthenticationOutput.gxTpr_Application_data;
			AV63SessionPar.gxTpr_Externaltoken = AV248GAMExternalAuthenticationOutput.gxTpr_Access_token;
			AV63SessionPar.gxTpr_Externalexpires = AV248GAMExternalAuthenticationOutput.gxTpr_Expires_in;
			AV63SessionPar.gxTpr_Externalrefreshtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
			AV63SessionPar.gxTpr_Idtoken = AV248GAMExternalAuthenticationOutput.gxTpr_Id_token;
			// Session errors go to AV106ErrorsSes and then into AV29Errors, so S181 and S191 see
			// them after this routine returns.
			new gamsessionapi(context ).execute(  AV22CacheRepository,  ref  AV63SessionPar,  ref  AV62Session, out  AV106ErrorsSes) ;
			if ( AV106ErrorsSes.Count == 0 )
			{
				S201 ();
				if (returnInSub) return;
			}
			else
			{
				new gamconcaterrors(context ).execute(  ref AV29Errors,  AV106ErrorsSes) ;
			}
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV253String = AV254WebSession.Get("GAMSession");
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("WebSession.GAMSession", AV253String);
				AV314GAMDictionary.set("Session", AV62Session);
				AV314GAMDictionary.set("Errors", AV29Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Sub-GenerateLocalSession", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
		}

		/// <summary>
		/// Runs the user's authentication events from gamupdateorcreateuseringam. Then each event
		/// in the external output is stamped with the new GAM token and published as an
		/// "externalauthentication-response" subscription.
		/// </summary>
		protected void S201( )
		{
			/* 'EXECUTEEVENTS' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("Events", AV248GAMExternalAuthenticationOutput.gxTpr_Events);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ExecuteEvents", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
			new gamauthenticationuserexecuteevents(context ).execute(  AV22CacheRepository,  AV69User,  AV256GAMAuthenticationUserExecuteEventsSDT) ;
			// The index runs from 1 to Count, so three events are published as items 1, 2 and 3.
			AV316GXV1 = 1;
			while ( AV316GXV1 <= AV248GAMExternalAuthenticationOutput.gxTpr_Events.Count )
			{
				AV252ExternalAuthenticationResponseSDT = ((SdtExternalAuthenticationResponseSDT)AV248GAMExternalAuthenticationOutput.gxTpr_Events.Item(AV316GXV1));
				AV252ExternalAuthenticationResponseSDT.gxTpr_Gamtoken = AV62Session.gxTpr_Token;
				AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
				AV200ExecuteEventSubscriptions_IN.gxTpr_Event = "externalauthentication-response";
				AV200ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV252ExternalAuthenticationResponseSDT.ToJSonString(false, true);
				new executeeventsubscriptions(context ).execute(  AV22CacheRepository,  AV200ExecuteEventSubscriptions_IN, out  AV215EventOutput, out  AV206isEventOK) ;
				AV316GXV1 = (int)(AV316GXV1+1);
			}
		}

		/// <summary>
		/// Finds or creates the local user for the external identity. The email and external id are
		/// normalised, the user is looked up, and an unknown user may be auto-registered by device.
		/// The anonymous user is rejected. gamupdateorcreateuseringam then sets isUserOK, the
		/// data-complete flag and the events for S201.
		/// </summary>
		protected void S161( )
		{
			/* 'UPDATECREATEUSERINGAM' Routine */
			returnInSub = false;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-UpdateCreateUserInGAM", "$genexus.security.api."+AV315Pgmname, (short)(5));
			}
			// The email is lowercased and trimmed before the lookup, so a value with mixed case
			// and outer spaces is matched in lowercase form.
			AV69User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV69User.gxTpr_Email));
			// An external id of "0", with or without spaces, is treated as no external id, so the
			// search relies on the other fields.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV69User.gxTpr_Externalid), "0") == 0 )
			{
				AV69User.gxTpr_Externalid = "";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Externalid)) )
			{
				AV69User.gxTpr_Externalid = StringUtil.Trim( AV69User.gxTpr_Externalid);
			}
			if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
			{
				// Only the GAM remote search reports whether the user is deleted; for other types
				// AV270UserIsDlt keeps its previous value.
				new gamsearchuserbygamremote(context ).execute(  AV22CacheRepository, ref  AV69User,  AV19AuthenticationType.gxTpr_Type,  AV19AuthenticationType.gxTpr_Name,  AV137isImpersonate, ref  AV136AuthenticationTypeName, out  AV177UserGUID, out  AV100UserExist, out  AV270UserIsDlt, out  AV29Errors) ;
			}
			else
			{
				new gamsearchuserbyexternalidemail(context ).execute(  AV22CacheRepository, ref  AV69User,  AV19AuthenticationType.gxTpr_Type,  AV19AuthenticationType.gxTpr_Name,  AV137isImpersonate, ref  AV136AuthenticationTypeName, out  AV177UserGUID, out  AV100UserExist, out  AV29Errors) ;
			}
			// Device auto-registration is tried only when no user was found, the search had no
			// errors and the earlier token check left AV106ErrorsSes empty.
			if ( ( AV29Errors.Count == 0 ) && ! AV100UserExist && ( AV106ErrorsSes.Count == 0 ) )
			{
				new gamdetectlogindeviceandautoregister(context ).execute(  AV22CacheRepository,  AV62Session, ref  AV69User, out  AV177UserGUID, out  AV100UserExist) ;
			}
			// A match with the repository's anonymous user GUID adds error 118, which stops the
			// update or creation below.
			if ( StringUtil.StrCmp(AV177UserGUID, AV22CacheRepository.gxTpr_Anonymoususerguid) == 0 )
			{
				AV27Error = new SdtErrorSDT(context);
				AV27Error.gxTpr_Code = 118;
				AV27Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
				AV29Errors.Add(AV27Error, 1);
			}
			// These defaults are set on the user before gamupdateorcreateuseringam, so a newly
			// created user ends up active, not deleted, with a password that never expires and the
			// request time as its last password change.
			if ( AV29Errors.Count == 0 )
			{
				AV69User.gxTpr_Namespace = StringUtil.Trim( AV22CacheRepository.gxTpr_Namespace);
				AV69User.gxTpr_Authenticationtypename = StringUtil.Trim( AV136AuthenticationTypeName);
				AV69User.gxTpr_Isdeleted = false;
				AV69User.gxTpr_Isactive = true;
				AV69User.gxTpr_Isautoregistereduser = false;
				AV69User.gxTpr_Dontreceiveinformation = false;
				AV69User.gxTpr_Cannotchangepassword = false;
				AV69User.gxTpr_Mustchangepassword = false;
				AV69User.gxTpr_Passwordneverexpires = true;
				AV69User.gxTpr_Datelastchangepassword = AV49Now;
				// The user name is the email when present, otherwise the name; with neither it
				// stays empty from initialize. S151 also passes this value to the login-failed
				// event.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Email)) )
				{
					AV261UserName = AV69User.gxTpr_Email;
				}
				else
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69User.gxTpr_Name)) )
					{
						AV261UserName = AV69User.gxTpr_Name;
					}
				}
				new gamupdateorcreateuseringam(context ).execute(  AV22CacheRepository,  true,  AV261UserName,  AV100UserExist,  AV270UserIsDlt,  AV19AuthenticationType,  AV137isImpersonate,  AV136AuthenticationTypeName,  AV248GAMExternalAuthenticationOutput,  ref  AV237ValidRequiredDataPar,  ref  AV177UserGUID,  ref  AV69User, out  AV259isUserOK, out  AV97UserDataReqComplete, out  AV256GAMAuthenticationUserExecuteEventsSDT, out  AV281UserErrors) ;
				new gamconcaterrors(context ).execute(  ref AV29Errors,  AV281UserErrors) ;
			}
		}

		/// <summary>
		/// Turns the routine results into the HTTP answer. Cache and mini-app requests get a JSON
		/// body, and "expire" gets nothing. Type-3 sessions get a redirect that carries the token
		/// or the first error. All other requests redirect to AV245RedirToURL or AV38GoToURL, or
		/// get a JSON error with a status code.
		/// </summary>
		protected void S211( )
		{
			/* 'BUILDRESPONSE' Routine */
			returnInSub = false;
			AV235StatusCode = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode;
			if ( AV29Errors.Count > 0 )
			{
				// Any errors are saved through gamsaverepositoryerror before the response is
				// chosen, whichever branch then runs.
				new gamsaverepositoryerror(context ).execute(  AV29Errors) ;
			}
			if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "cache") == 0 )
			{
				if ( AV29Errors.Count == 0 )
				{
					AV280StringResponse = "";
				}
				else
				{
					// For cache requests the body is AV27Error, the error object S121 builds when
					// it sets code 401.
					AV280StringResponse = AV27Error.ToJSonString(false, true);
				}
				S221 ();
				if (returnInSub) return;
			}
			else
			{
				if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "expire") == 0 )
				{
					return  ;
				}
				if ( StringUtil.StrCmp(AV242GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") == 0 )
				{
					if ( AV29Errors.Count == 0 )
					{
						AV280StringResponse = AV278Oauth20AccessTokenSDT.ToJSonString(false, true);
					}
					else
					{
						// A failed mini-app sign-in returns only the first error as JSON, with the
						// status taken from Errorcode.
						AV280StringResponse = ((SdtErrorSDT)AV29Errors.Item(1)).ToJSonString(false, true);
					}
					S221 ();
					if (returnInSub) return;
				}
				else
				{
					if ( AV91SessionType == 3 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296APIStateClientPar.gxTpr_Redirect_clientloginurl)) )
						{
							AV38GoToURL = StringUtil.Trim( AV296APIStateClientPar.gxTpr_Redirect_clientloginurl);
							// A client login URL gets the token state and a trailing "&". For
							// example, "/login" with state "t" becomes "/login?state=t&", and the
							// token or error fields are appended after it.
							AV38GoToURL = AV38GoToURL + "?state=" + AV296APIStateClientPar.gxTpr_Gamtokenstate + "&";
						}
						else
						{
							AV233redirect_urlscheme = AV296APIStateClientPar.gxTpr_Redirect_urlscheme;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV233redirect_urlscheme)) )
							{
								// A blank URL scheme defaults to "gxgam"; the fixed authorize path
								// after it already ends with "?".
								AV233redirect_urlscheme = "gxgam";
							}
							AV38GoToURL = AV233redirect_urlscheme + "://www.vendor.example/gam/authorize?";
						}
						if ( AV29Errors.Count > 0 )
						{
							// "+" in the message becomes "%20" before the message is appended to
							// the URL.
							AV28ErrorDsc = StringUtil.StringReplace( ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message, "+", "%20");
							AV38GoToURL = AV38GoToURL + "error_code=" + StringUtil.Trim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code), 12, 0)) + "&error_message=" + StringUtil.Trim( AV28ErrorDsc);
						}
						else
						{
							AV38GoToURL = AV38GoToURL + "access_token=" + StringUtil.Trim( AV62Session.gxTpr_Token) + "&token_type=Bearer";
							// expires_in and refresh_token are added only when the policy's token
							// expiry is not 0. For example, 15 gives expires_in=900.
							if ( ! ( 0 == AV62Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire ) )
							{
								AV313expires_in = AV62Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
								AV38GoToURL = AV38GoToURL + "&expires_in=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV313expires_in), 8, 0));
								AV38GoToURL = AV38GoToURL + "&refresh_token=" + StringUtil.Trim( AV62Session.gxTpr_Refreshtoken);
							}
							AV38GoToURL = AV38GoToURL + "&user_guid=" + StringUtil.Trim( AV62Session.gxTpr_User.gxTpr_Guid);
						}
						// The avoid_redirect header matters only without a client login URL.
						// There, an empty header performs the redirect, and a non-empty one only
						// adds a Location header on non-Ajax requests.
						AV132AvoidRedirect = AV152HTTPRequest.GetHeader("avoid_redirect");
						if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
						{
							AV314GAMDictionary = new SdtGAMDictionary(context);
							AV314GAMDictionary.set("AvoidRedirect", AV132AvoidRedirect);
							AV314GAMDictionary.set("URL", AV38GoToURL);
							new GeneXus.Core.genexus.common.SdtLog(context).write("BuildResponse-Redirect", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV296APIStateClientPar.gxTpr_Redirect_clientloginurl)) )
						{
							this.CallWebObject(formatLink(AV38GoToURL) );
							context.wjLocDisableFrm = 0;
						}
						else
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV132AvoidRedirect)) )
							{
								this.CallWebObject(formatLink(AV38GoToURL) );
								context.wjLocDisableFrm = 0;
							}
							else
							{
								if ( ! context.isAjaxRequest( ) )
								{
									AV133HttpResponse.AppendHeader("Location", AV38GoToURL);
								}
							}
						}
					}
					else
					{
						// The provider's redirect URL wins, and the client's FromURL from
						// validation is used only when it is blank.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38GoToURL)) )
						{
							AV245RedirToURL = AV38GoToURL;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV245RedirToURL)) )
						{
							if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
							{
								AV314GAMDictionary = new SdtGAMDictionary(context);
								AV314GAMDictionary.set("URL", AV245RedirToURL);
								new GeneXus.Core.genexus.common.SdtLog(context).write("BuildResponse-RedirTo", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
							}
							this.CallWebObject(formatLink(AV245RedirToURL) );
							context.wjLocDisableFrm = 0;
						}
						else
						{
							if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
							{
								new GeneXus.Core.genexus.common.SdtLog(context).write("BuildResponse-RedirToURL-is-empty", "$genexus.security.api."+AV315Pgmname, (short)(5));
							}
							// With no redirect and no recorded error, error 90 is added so that
							// there is always a first item to report.
							if ( AV29Errors.Count == 0 )
							{
								AV27Error = new SdtErrorSDT(context);
								AV27Error.gxTpr_Code = 90;
								AV27Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV27Error.gxTpr_Code));
								AV29Errors.Add(AV27Error, 0);
							}
							AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
							AV143GAMRemoteError.gxTpr_Error_code = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Code;
							AV143GAMRemoteError.gxTpr_Error_message = ((SdtErrorSDT)AV29Errors.Item(1)).gxTpr_Message;
							// The status is the input's Errorcode when one was set, otherwise 417.
							if ( ! ( 0 == AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode ) )
							{
								AV235StatusCode = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode;
							}
							else
							{
								AV235StatusCode = 417;
							}
							AV280StringResponse = AV143GAMRemoteError.ToJSonString(false, true);
							S221 ();
							if (returnInSub) return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes the JSON response. A status of 0 becomes 200, and the Content-Type header is
		/// added only on non-Ajax requests; the header name and value pass through the context's
		/// message lookup.
		/// </summary>
		protected void S221( )
		{
			/* 'FINISHSERVICEEXECUTION' Routine */
			returnInSub = false;
			if ( 0 == AV235StatusCode )
			{
				AV235StatusCode = 200;
			}
			AV133HttpResponse.Response.StatusCode = AV235StatusCode;
			if ( ( AV22CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV314GAMDictionary = new SdtGAMDictionary(context);
				AV314GAMDictionary.set("Response", AV280StringResponse);
				new GeneXus.Core.genexus.common.SdtLog(context).write("FinishServiceExecution", "$genexus.security.api."+AV315Pgmname, (short)(5), AV314GAMDictionary.tojsonstring());
			}
			if ( ! context.isAjaxRequest( ) )
			{
				AV133HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
			}
			AV133HttpResponse.AddString(AV280StringResponse);
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance owns its context, and
		/// then exits the program.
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
		/// Creates every field fresh, so one call does not see values left by an earlier call on
		/// the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV239GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV314GAMDictionary = new SdtGAMDictionary(context);
			AV152HTTPRequest = new GxHttpRequest( context);
			AV315Pgmname = "";
			AV22CacheRepository = new SdtCacheRepository(context);
			AV59Response = "";
			AV49Now = (DateTime)(DateTime.MinValue);
			AV97UserDataReqComplete = true;
			AV177UserGUID = "";
			AV69User = new SdtUserSDT(context);
			AV31ErrorsWS = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV282OriginType = "";
			AV298OriginTypeValue = "";
			AV127aParameters = new GxSimpleCollection<string>();
			AV242GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
			AV19AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV296APIStateClientPar = new SdtAPIStateClientParSDT(context);
			AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV38GoToURL = "";
			AV136AuthenticationTypeName = "";
			AV63SessionPar = new SdtAPISessionParSDT(context);
			AV62Session = new SdtSessionSDT(context);
			AV106ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV253String = "";
			AV254WebSession = context.GetSession();
			AV245RedirToURL = "";
			AV297APIStateIDPParSDT = new SdtAPIStateIDPParSDT(context);
			AV308Scope = "";
			AV304GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV241Application = new SdtApplicationSDT(context);
			AV303CurrentURL = "";
			AV302ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
			AV237ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV248GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			// This value is passed unchanged as the parent token to gamendsessionsbytoken in the
			// "expire" branch.
			AV266ParentToken = "*";
			AV299ParentExternalToken = "";
			AV27Error = new SdtErrorSDT(context);
			GXt_SdtSessionSDT2 = new SdtSessionSDT(context);
			AV278Oauth20AccessTokenSDT = new SdtOAuth20AccessTokenSDT(context);
			AV265AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV274GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV261UserName = "";
			AV268LoginFailedErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV310ServerToken = "";
			AV311TokenSSORest = "";
			AV312GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV257GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV30Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV271RemoteApplication = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT4 = new SdtApplicationSDT(context);
			AV272GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
			GXt_char1 = "";
			AV256GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			AV252ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
			AV200ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV215EventOutput = "";
			AV281UserErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV280StringResponse = "";
			AV233redirect_urlscheme = "";
			AV28ErrorDsc = "";
			AV132AvoidRedirect = "";
			AV133HttpResponse = new GxHttpResponse( context);
			AV143GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
			// Data store providers with empty cursor tables. pr_default is the provider that S151
			// rolls back after a failed "auth" callback.
			pr_gam = new DataStoreProvider(context, new repositoryinputexternalauthentication__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryinputexternalauthentication__default(),
				new Object[][] {
				}
			);
			// The program name is appended to "$genexus.security.api." to form the category of
			// every trace, and it is passed to the general log.
			AV315Pgmname = "RepositoryInputExternalAuthentication";
			/* GeneXus formulas. */
			AV315Pgmname = "RepositoryInputExternalAuthentication";
		}

		/// <summary>
		/// Session type from validation, set to 3 by the mini-app and password flows. In S211 a
		/// value of 3 selects the redirect that carries the token.
		/// </summary>
		private short AV91SessionType ;
		private short AV305GAMAuthenticationStep ;
		/// <summary>
		/// HTTP status sent by S221; it starts from the input's Errorcode and 0 becomes 200.
		/// </summary>
		private short AV235StatusCode ;
		private int AV316GXV1 ;
		private int AV313expires_in ;
		private string AV315Pgmname ;
		private string AV177UserGUID ;
		private string AV136AuthenticationTypeName ;
		private string AV253String ;
		private string AV266ParentToken ;
		/// <summary>
		/// GXt-prefixed fields are temporaries that carry out values before those values are copied
		/// into the named fields.
		/// </summary>
		private string GXt_char1 ;
		private string AV215EventOutput ;
		private string AV28ErrorDsc ;
		private string AV132AvoidRedirect ;
		private DateTime AV49Now ;
		private bool AV101ValidRequiredData ;
		private bool AV97UserDataReqComplete ;
		private bool AV137isImpersonate ;
		private bool AV290isOAuthExternal ;
		/// <summary>
		/// Every routine clears this flag on entry, and callers return right after a routine when
		/// it is set.
		/// </summary>
		private bool returnInSub ;
		private bool AV307isRedirectToIDP ;
		private bool AV259isUserOK ;
		private bool AV309isSSORest ;
		private bool GXt_boolean3 ;
		private bool AV306isOK ;
		private bool AV206isEventOK ;
		private bool AV100UserExist ;
		private bool AV270UserIsDlt ;
		private string AV299ParentExternalToken ;
		private string AV310ServerToken ;
		private string AV77pResponse ;
		private string AV59Response ;
		private string AV282OriginType ;
		private string AV298OriginTypeValue ;
		/// <summary>
		/// Fallback redirect taken from the client's FromURL; S211 uses it when AV245RedirToURL is
		/// blank.
		/// </summary>
		private string AV38GoToURL ;
		/// <summary>
		/// Redirect target filled by the provider handlers, S111 and S191, and followed by S211.
		/// </summary>
		private string AV245RedirToURL ;
		private string AV308Scope ;
		private string AV303CurrentURL ;
		private string AV261UserName ;
		private string AV311TokenSSORest ;
		private string AV280StringResponse ;
		private string AV233redirect_urlscheme ;
		private IGxSession AV254WebSession ;
		private GxHttpRequest AV152HTTPRequest ;
		private GxHttpResponse AV133HttpResponse ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT AV239GAMGeneralSettingSDT ;
		private SdtGAMDictionary AV314GAMDictionary ;
		private SdtCacheRepository AV22CacheRepository ;
		private SdtUserSDT AV69User ;
		private GXBaseCollection<SdtErrorSDT> AV31ErrorsWS ;
		/// <summary>
		/// Parsed request: origin type and value, flags, parameters and the Errorcode that S211
		/// turns into the HTTP status.
		/// </summary>
		private SdtGAMExternalAuthenticatinInputSDT AV242GAMExternalAuthenticatinInputSDT ;
		private SdtCacheRepository_Authentication AV19AuthenticationType ;
		private SdtAPIStateClientParSDT AV296APIStateClientPar ;
		/// <summary>
		/// Main error list. Its first item (Item(1)) is the one reported in redirect and JSON error
		/// responses.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV29Errors ;
		/// <summary>
		/// Session API parameters. Callers set Mode and the login flags, and S171 fills the rest
		/// before creating the session.
		/// </summary>
		private SdtAPISessionParSDT AV63SessionPar ;
		private SdtSessionSDT AV62Session ;
		/// <summary>
		/// Errors from the session API, kept apart from AV29Errors until S171 merges them.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV106ErrorsSes ;
		private SdtAPIStateIDPParSDT AV297APIStateIDPParSDT ;
		private SdtGAMApplicationValidScopes_SDT AV304GAMApplicationValidScopes_SDT ;
		private SdtApplicationSDT AV241Application ;
		private GeneXus.Core.genexus.client.SdtClientInformation AV302ClientInformation ;
		private SdtValidRequiredDataParSDT AV237ValidRequiredDataPar ;
		private SdtGAMExternalAuthenticationOutputSDT AV248GAMExternalAuthenticationOutput ;
		private SdtErrorSDT AV27Error ;
		private SdtSessionSDT GXt_SdtSessionSDT2 ;
		private SdtOAuth20AccessTokenSDT AV278Oauth20AccessTokenSDT ;
		private GXBaseCollection<SdtErrorSDT> AV265AuthErrors ;
		private SdtGAMGetUserDataValid_SDT AV274GAMGetUserDataValid_SDT ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> AV268LoginFailedErrors ;
		private GxSimpleCollection<string> AV312GAMArraySpecialToken ;
		private SdtGAMSessionJSON_SDT AV257GAMSessionJSON_SDT ;
		private GXBaseCollection<SdtErrorSDT> AV30Errors2 ;
		private SdtApplicationSDT AV271RemoteApplication ;
		private SdtApplicationSDT GXt_SdtApplicationSDT4 ;
		private SdtGAMGenerateSSORestToken_SDT AV272GAMGenerateSSORestToken_SDT ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV256GAMAuthenticationUserExecuteEventsSDT ;
		private SdtExternalAuthenticationResponseSDT AV252ExternalAuthenticationResponseSDT ;
		private SdtExecuteEventSubscriptions_IN AV200ExecuteEventSubscriptions_IN ;
		private GXBaseCollection<SdtErrorSDT> AV281UserErrors ;
		private SdtGAMGAMRemoteErrorSDT AV143GAMRemoteError ;
		private IDataStoreProvider pr_gam ;
		private GxSimpleCollection<string> AV127aParameters ;
	}

}
