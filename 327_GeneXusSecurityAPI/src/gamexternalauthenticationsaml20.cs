/*
 * Runs one step of SAML 2.0 external authentication and hands the results back through ref and out
 * parameters. Step 1 builds a signed authentication request and returns the identity-provider
 * redirect URL. Step 3 checks the identity provider's response, either a login reply or a sign-out
 * reply, and maps its assertions onto the user, the output events and the external roles. Step 9
 * starts single logout. Every subroutine shares the instance fields that execute fills, and the
 * results are copied back to the caller once ExecutePrivate returns.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object that holds the per-call state. Each AV field is either a copied parameter
	/// or a scratch value shared by the subroutines S111 to S181, so an instance carries data
	/// between subroutine calls within one execution.
	/// </summary>
	public class gamexternalauthenticationsaml20 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is true, so
		/// cleanup also closes the context's connections.
		/// </summary>
		public gamexternalauthenticationsaml20( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Entry used when called from other code: reuses the caller's context. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public gamexternalauthenticationsaml20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. Inputs are copied into fields, the step runs, and the fields
		/// are copied back into the ref and out arguments. Ref objects are read and may be changed
		/// in place or replaced. For example, S181 can swap in a fresh state object, and that new
		/// object is what reaches aP3 afterwards.
		/// </summary>
		public void execute( short aP0_GAMAuthenticationStep ,
                             SdtCacheRepository aP1_CacheRepository ,
                             SdtCacheRepository_Authentication aP2_AuthenticationType ,
                             ref SdtAPIStateClientParSDT aP3_APIStateClientPar ,
                             ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                             ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                             ref SdtUserSDT aP6_User ,
                             ref SdtSessionSDT aP7_Session ,
                             out string aP8_RedirToURL ,
                             out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                             out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			// The fields must be filled before ExecutePrivate, because the subroutines read only
			// fields and never the parameters.
			this.AV32GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV11CacheRepository = aP1_CacheRepository;
			this.AV10AuthenticationType = aP2_AuthenticationType;
			this.AV35APIStateClientPar = aP3_APIStateClientPar;
			this.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV29ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV27User = aP6_User;
			this.AV25Session = aP7_Session;
			// The outputs start as an empty URL, a new output SDT and an empty error list. A step
			// that produces nothing therefore returns these empty values and not null.
			this.AV23RedirToURL = "" ;
			this.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize resets the output fields again and sets the program name used in trace
			// sources. It does not touch the input fields copied above, so those values survive.
			initialize();
			ExecutePrivate();
			// Copy-back happens after ExecutePrivate has returned, including when a subroutine
			// ended the run early through cleanup.
			aP3_APIStateClientPar=this.AV35APIStateClientPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV29ValidRequiredDataPar;
			aP6_User=this.AV27User;
			aP7_Session=this.AV25Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute but returns the error collection directly. The out aP10_Errors argument
		/// is discarded, and AV13Errors, which holds the same collection, is returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
                                                         SdtCacheRepository aP1_CacheRepository ,
                                                         SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                                         ref SdtAPIStateClientParSDT aP3_APIStateClientPar ,
                                                         ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                                         ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                                         ref SdtUserSDT aP6_User ,
                                                         ref SdtSessionSDT aP7_Session ,
                                                         out string aP8_RedirToURL ,
                                                         out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, aP2_AuthenticationType, ref aP3_APIStateClientPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_RedirToURL, out aP9_GAMExternalAuthenticationOutputSDT, out aP10_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Fills the fields exactly as execute does but runs through SubmitImpl from the base
		/// class, not through initialize and ExecutePrivate called here directly.
		/// </summary>
		public void executeSubmit( short aP0_GAMAuthenticationStep ,
                                   SdtCacheRepository aP1_CacheRepository ,
                                   SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                   ref SdtAPIStateClientParSDT aP3_APIStateClientPar ,
                                   ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                   ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                   ref SdtUserSDT aP6_User ,
                                   ref SdtSessionSDT aP7_Session ,
                                   out string aP8_RedirToURL ,
                                   out SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ,
                                   out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV32GAMAuthenticationStep = aP0_GAMAuthenticationStep;
			this.AV11CacheRepository = aP1_CacheRepository;
			this.AV10AuthenticationType = aP2_AuthenticationType;
			this.AV35APIStateClientPar = aP3_APIStateClientPar;
			this.AV14GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV29ValidRequiredDataPar = aP5_ValidRequiredDataPar;
			this.AV27User = aP6_User;
			this.AV25Session = aP7_Session;
			this.AV23RedirToURL = "" ;
			this.AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Whatever SubmitImpl leaves in the fields is copied back to the caller below, just as
			// in execute.
			SubmitImpl();
			aP3_APIStateClientPar=this.AV35APIStateClientPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV14GAMExternalAuthenticatinInputSDT;
			aP5_ValidRequiredDataPar=this.AV29ValidRequiredDataPar;
			aP6_User=this.AV27User;
			aP7_Session=this.AV25Session;
			aP8_RedirToURL=this.AV23RedirToURL;
			aP9_GAMExternalAuthenticationOutputSDT=this.AV15GAMExternalAuthenticationOutputSDT;
			aP10_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Dispatches on the authentication step. Tracing brackets the run with Start_Method and
		/// End_Method entries, and cleanup runs on every exit path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Every trace block in this class is guarded by both the repository tracing level
			// being above 0 and the log's debug switch. With either one off, no dictionaries are
			// built and nothing is written.
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("Parm1", AV32GAMAuthenticationStep);
				AV61GAMDictionary.set("Parm2", AV11CacheRepository.gxTpr_Id);
				AV61GAMDictionary.set("Parm3", AV10AuthenticationType);
				AV61GAMDictionary.set("Parm4", AV35APIStateClientPar);
				AV61GAMDictionary.set("Parm5", AV14GAMExternalAuthenticatinInputSDT);
				AV61GAMDictionary.set("Parm6", AV29ValidRequiredDataPar);
				AV61GAMDictionary.set("Parm7", AV27User);
				AV61GAMDictionary.set("Parm8", AV25Session);
				new SdtLog(context).write("Start_Method", "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// Suffix added to every trace event name so that SAML entries can be told apart in the
			// log.
			AV33TraceTXT = "-AuthType-SAML20";
			// A single timestamp for the run. It is passed by ref to gamgeneratetoken, which may
			// update it.
			AV22Now = DateTimeUtil.Now( context);
			// Only steps 1, 3 and 9 are handled. Step 1 goes to GOTOIP, step 3 to the return
			// routines, and step 9 to SIGNOUT. Any other value skips all work and falls through to
			// the end trace with empty outputs.
			if ( AV32GAMAuthenticationStep == 1 )
			{
				/* Execute user subroutine: 'GOTOIP' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			else if ( AV32GAMAuthenticationStep == 3 )
			{
				// An exact, case-sensitive match against "signout" selects the logout path.
				// isLogout is set first because SAMLLOGIN later reads it to decide between
				// redirecting and loading user data.
				if ( StringUtil.StrCmp(AV14GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 )
				{
					AV45isLogout = true;
					/* Execute user subroutine: 'RETURNFROMSIGNOUTIP' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'RETURNFROMIP' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			else if ( AV32GAMAuthenticationStep == 9 )
			{
				/* Execute user subroutine: 'SIGNOUT' */
				S181 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			// End trace. It records the output SDT, the redirect URL and the errors as they stand
			// after the step.
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("GAMExternalAuthenticationOutputSDT", AV15GAMExternalAuthenticationOutputSDT);
				AV61GAMDictionary.set("RedirToURL", AV23RedirToURL);
				AV61GAMDictionary.set("Errors", AV13Errors);
				new SdtLog(context).write("End_Method", "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// cleanup closes cursors, closes connections only when this is the main program, and
			// then exits the procedure.
			this.cleanup();
		}

		/// <summary>
		/// GOTOIP builds the authentication request. It creates a state token, picks the assertion
		/// consumer URL, fills the SAML parameters with entity IDs and signing credentials, and has
		/// the redirect binding produce the URL in AV23RedirToURL.
		/// </summary>
		protected void S111( )
		{
			/* 'GOTOIP' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				new SdtLog(context).write("Start_Sub-GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5);
			}
			// GXt_char1 and GXt_dtime2 are scratch values for the by-ref and out arguments of the
			// called procedures. Their results are copied into the real fields right after each
			// call.
			GXt_char1 = "";
			GXt_dtime2 = AV22Now;
			new gamgeneratetoken(context ).execute( AV11CacheRepository, 40, ref  GXt_dtime2, out  GXt_char1) ;
			AV22Now = GXt_dtime2;
			// The raw token becomes the state value, which is later sent as the request ID and
			// relay state.
			AV35APIStateClientPar.gxTpr_Gamtokenstate = GXt_char1;
			// Session type 3 also fetches a redirect URL scheme and uses the "SMLOAU" prefix.
			// Every other type uses "SMLSTD".
			if ( AV35APIStateClientPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char1 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char1) ;
				AV35APIStateClientPar.gxTpr_Redirect_urlscheme = GXt_char1;
				// Only the first 40 characters of the token are kept, trimmed, and then the
				// 6-character prefix is added. A 40-character token thus gives a 46-character
				// state, for example "SMLOAU" followed by the 40 token characters.
				AV35APIStateClientPar.gxTpr_Gamtokenstate = "SMLOAU" + StringUtil.Trim( StringUtil.Substring( AV35APIStateClientPar.gxTpr_Gamtokenstate, 1, 40));
			}
			else
			{
				AV35APIStateClientPar.gxTpr_Gamtokenstate = "SMLSTD" + StringUtil.Trim( StringUtil.Substring( AV35APIStateClientPar.gxTpr_Gamtokenstate, 1, 40));
			}
			// A custom local site URL is used as is, only trimmed. Otherwise the configured URL is
			// adjusted below.
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl_iscustom )
			{
				AV34ACSURL = StringUtil.Trim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl);
			}
			else
			{
				// Non-custom path: the trimmed URL may first be rewritten to the current virtual
				// directory, and then gamgenurlreturnfromextauthsaml rewrites it in place. The
				// order matters because the second call works on the result of the first.
				AV34ACSURL = StringUtil.Trim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl);
				if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl_autocompletevirtualdirectory )
				{
					new changeurltocurrentvirtualdir(context ).execute( AV11CacheRepository, ref  AV34ACSURL) ;
				}
				// After this call AV34ACSURL holds the URL the identity provider posts back to. It
				// is logged and placed into SamlParms.Acs.
				new gamgenurlreturnfromextauthsaml(context ).execute( ref  AV34ACSURL) ;
			}
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("ACSURL", AV34ACSURL);
				new SdtLog(context).write("GoToIP-After-Build-ACSURL" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("State", StringUtil.Trim( AV35APIStateClientPar.gxTpr_Gamtokenstate));
				AV61GAMDictionary.set("ServiceProviderEntityId", AV10AuthenticationType.gxTpr_Saml.gxTpr_Serviceproviderentityid);
				AV61GAMDictionary.set("IdentityProviderEntityId", AV10AuthenticationType.gxTpr_Saml.gxTpr_Identityproviderentityid);
				AV61GAMDictionary.set("LocalSiteURL", AV34ACSURL);
				AV61GAMDictionary.set("SamlEndpointLocation", AV10AuthenticationType.gxTpr_Saml.gxTpr_Samlendpointlocation);
				AV61GAMDictionary.set("NameIDPolicyFormat", AV10AuthenticationType.gxTpr_Saml.gxTpr_Nameidpolicyformat);
				AV61GAMDictionary.set("ForceAuthn", AV10AuthenticationType.gxTpr_Saml.gxTpr_Forceauthn);
				AV61GAMDictionary.set("AuthnContext", AV10AuthenticationType.gxTpr_Saml.gxTpr_Authncontext);
				new SdtLog(context).write("GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// A fresh parameter object is built on each request, so no trust settings loaded by
			// other routines carry over.
			AV53SamlParms = new SdtSAMLSamlParms(context);
			AV53SamlParms.gxTpr_Id = AV35APIStateClientPar.gxTpr_Gamtokenstate;
			AV53SamlParms.gxTpr_Serviceproviderentityid = AV10AuthenticationType.gxTpr_Saml.gxTpr_Serviceproviderentityid;
			AV53SamlParms.gxTpr_Identityproviderentityid = AV10AuthenticationType.gxTpr_Saml.gxTpr_Identityproviderentityid;
			AV53SamlParms.gxTpr_Acs = AV34ACSURL;
			AV53SamlParms.gxTpr_Endpointlocation = AV10AuthenticationType.gxTpr_Saml.gxTpr_Samlendpointlocation;
			AV53SamlParms.gxTpr_Policyformat = AV10AuthenticationType.gxTpr_Saml.gxTpr_Nameidpolicyformat;
			AV53SamlParms.gxTpr_Forceauthn = AV10AuthenticationType.gxTpr_Saml.gxTpr_Forceauthn;
			AV53SamlParms.gxTpr_Authncontext = AV10AuthenticationType.gxTpr_Saml.gxTpr_Authncontext;
			// Two signing-credential sources exist. A base64 private key puts the key in Certpath
			// and the hash algorithm name in Certpass. A keystore puts the path, password and
			// alias in Certpath, Certpass and Certalias.
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Useprivatekeybase64 )
			{
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("PrivateKeyBase64: ", "********");
					AV61GAMDictionary.set("RequestSignatureHashAlgorithm: ", AV10AuthenticationType.gxTpr_Saml.gxTpr_Requestsignaturehashalgorithm);
					new SdtLog(context).write("GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				// The trace above shows the key only as "********". The key value itself goes only
				// into the parameters.
				AV53SamlParms.gxTpr_Certpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Privatekeybase64;
				AV53SamlParms.gxTpr_Certpass = AV10AuthenticationType.gxTpr_Saml.gxTpr_Requestsignaturehashalgorithm;
			}
			else
			{
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("KeyStPathCredential", AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpathcredential);
					AV61GAMDictionary.set("KeyStPwdCredential", "********");
					AV61GAMDictionary.set("KeyAliasCredential", AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliascredential);
					new SdtLog(context).write("GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				// Keystore credentials. The password is masked in the trace above but passed here
				// unchanged.
				AV53SamlParms.gxTpr_Certpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpathcredential;
				AV53SamlParms.gxTpr_Certpass = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpwdcredential;
				AV53SamlParms.gxTpr_Certalias = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliascredential;
			}
			// login receives the parameters and the state and returns the full redirect URL. That
			// URL is the only product of step 1, apart from the updated state object.
			AV23RedirToURL = new SdtSAMLRedirectBinding(context).login(AV53SamlParms, AV35APIStateClientPar.gxTpr_Gamtokenstate) ;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("APIStateClientPar", AV35APIStateClientPar);
				AV61GAMDictionary.set("RedirToURL", AV23RedirToURL);
				new SdtLog(context).write("End_Sub-GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
		}

		/// <summary>
		/// LOADSAMLPARAMETERS replaces AV53SamlParms with a new object that holds only the trust
		/// settings used to check identity-provider signatures. It must run before any
		/// verifysignatures call.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADSAMLPARAMETERS' Routine */
			returnInSub = false;
			// Any earlier contents of AV53SamlParms are dropped here. Callers that need other
			// fields set must set them after this routine.
			AV53SamlParms = new SdtSAMLSamlParms(context);
			// The trust source is either a base64 identity-provider certificate, stored in
			// Trustedcertpath, or a keystore given by path, password and alias.
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Useidpcertificatebase64 )
			{
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("IDPCertificateBase64", AV10AuthenticationType.gxTpr_Saml.gxTpr_Idpcertificatebase64);
					new SdtLog(context).write("Start_Sub-GoToIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				AV53SamlParms.gxTpr_Trustedcertpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Idpcertificatebase64;
			}
			else
			{
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					context.StatusMessage( "GAMTrace-"+AV33TraceTXT+"-KeyStoreFilePathTrustCred: "+AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystorefilepathtrustcred);
					context.StatusMessage( "GAMTrace-"+AV33TraceTXT+"-KeyStorePwdTrustCred: "+"********");
					context.StatusMessage( "GAMTrace-"+AV33TraceTXT+"-KeyAliasTrustCred: "+AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliastrustcred);
				}
				// Keystore trust: the file path, password and alias are copied unchanged from the
				// SAML configuration.
				AV53SamlParms.gxTpr_Trustedcertpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystorefilepathtrustcred;
				AV53SamlParms.gxTpr_Trustedcertpass = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystorepwdtrustcred;
				AV53SamlParms.gxTpr_Trustedcertalias = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliastrustcred;
			}
		}

		/// <summary>
		/// RETURNFROMIP handles the login reply. It decodes the posted SAMLResponse, verifies its
		/// signatures against the trust settings, extracts the login assertions as JSON and hands
		/// them to SAMLLOGIN.
		/// </summary>
		protected void S131( )
		{
			/* 'RETURNFROMIP' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				new SdtLog(context).write("Start_Sub-ReturnFromIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5);
			}
			// The response arrives base64 encoded. The decoded XML is also kept in
			// AV59xmlresponse, because SAMLGETUSERDATA stores it in the output event.
			AV59xmlresponse = StringUtil.FromBase64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_samlresponse);
			AV54SamlPostBinding = new SdtSAMLPostBinding(context);
			// The post binding instance set up here is the one SAMLGETUSERDATA and
			// SAMLGETUSERROLES later query for attributes and roles.
			AV54SamlPostBinding.init(AV59xmlresponse);
			/* Execute user subroutine: 'LOADSAMLPARAMETERS' */
			S121 ();
			if (returnInSub) return;
			// Signature checking needs the trust parameters, which is why LOADSAMLPARAMETERS is
			// called first. A false result turns into error 685 in SAMLLOGIN.
			AV46isValid = AV54SamlPostBinding.verifysignatures(AV53SamlParms);
			// The assertions are read even when verification failed, but SAMLLOGIN parses them
			// only when isValid is true.
			AV47jsonLoginInfo = AV54SamlPostBinding.getloginassertions();
			/* Execute user subroutine: 'SAMLLOGIN' */
			S141 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// RETURNFROMSIGNOUTIP handles the identity provider's reply to single logout. With
		/// signature checking turned on it verifies the reply and goes through SAMLLOGIN. With it
		/// off, the reply is not read at all.
		/// </summary>
		protected void S151( )
		{
			/* 'RETURNFROMSIGNOUTIP' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("FromURL", AV35APIStateClientPar.gxTpr_Fromurl);
				AV61GAMDictionary.set("SLOVerificateSignature", AV10AuthenticationType.gxTpr_Saml.gxTpr_Sloverificatesignature);
				new SdtLog(context).write("Start_Sub-ReturnFromSignoutIP" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// SLOVerificateSignature off: no parsing and no error. The user is simply sent back to
			// the stored FromURL (see the else branch).
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Sloverificatesignature )
			{
				/* Execute user subroutine: 'LOADSAMLPARAMETERS' */
				S121 ();
				if (returnInSub) return;
				// The HTTP method picks the binding. POST means a base64 SAMLResponse body, and
				// any other method is treated as a redirect binding built from the full request
				// parameters.
				if ( StringUtil.StrCmp(AV43HttpRequest.Method, "POST") == 0 )
				{
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						AV61GAMDictionary = new SdtGAMDictionary(context);
						AV61GAMDictionary.set("Parm-SAMLResponse", AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_samlresponse);
						AV61GAMDictionary.set("Method", AV43HttpRequest.Method);
						new SdtLog(context).write("ReturnFromSignoutIP-POST" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
					}
					// Same decoding as the login path, but logout assertions are extracted instead
					// of login assertions.
					AV59xmlresponse = StringUtil.FromBase64( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Parm_samlresponse);
					AV54SamlPostBinding = new SdtSAMLPostBinding(context);
					AV54SamlPostBinding.init(AV59xmlresponse);
					AV46isValid = AV54SamlPostBinding.verifysignatures(AV53SamlParms);
					AV47jsonLoginInfo = AV54SamlPostBinding.getlogoutassertions();
				}
				else
				{
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						AV61GAMDictionary = new SdtGAMDictionary(context);
						AV61GAMDictionary.set("Param_Fulll", AV14GAMExternalAuthenticatinInputSDT.gxTpr_Param_fulll);
						AV61GAMDictionary.set("Method", AV43HttpRequest.Method);
						new SdtLog(context).write("ReturnFromSignoutIP-GET" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
					}
					// Redirect binding: init receives the full query data, so verification can use
					// the signature parameters carried in the URL.
					AV55SAMLRedirectBinding = new SdtSAMLRedirectBinding(context);
					AV55SAMLRedirectBinding.init(AV14GAMExternalAuthenticatinInputSDT.gxTpr_Param_fulll);
					AV46isValid = AV55SAMLRedirectBinding.verifysignatures(AV53SamlParms);
					AV47jsonLoginInfo = AV55SAMLRedirectBinding.getlogoutassertions();
				}
				/* Execute user subroutine: 'SAMLLOGIN' */
				S141 ();
				if (returnInSub) return;
			}
			else
			{
				// Unverified sign-out return: the redirect goes to the URL saved in the client
				// state, and errors stay empty.
				AV23RedirToURL = AV35APIStateClientPar.gxTpr_Fromurl;
			}
		}

		/// <summary>
		/// SAMLLOGIN turns verified assertions into a result. Success needs both the exact success
		/// status URN and an issuer equal to the configured identity-provider entity ID. A logout
		/// that ends with errors is logged to the repository and still redirects to FromURL.
		/// </summary>
		protected void S141( )
		{
			/* 'SAMLLOGIN' Routine */
			returnInSub = false;
			// An invalid signature skips all parsing and adds error 685 with the domain's message
			// for that code.
			if ( AV46isValid )
			{
				// The assertion JSON fills the login info object, which provides the status Value,
				// the Issuer, the NameID and the SessionIndex.
				AV52SAMLLoginInfo.FromJSonString(AV47jsonLoginInfo, null);
				// Both checks are exact, case-sensitive string compares. A success status from any
				// issuer other than the configured entity ID falls to the error branch.
				if ( StringUtil.StrCmp(AV52SAMLLoginInfo.gxTpr_Value, "urn:oasis:names:tc:SAML:2.0:status:Success") == 0 && StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Saml.gxTpr_Identityproviderentityid
					, AV52SAMLLoginInfo.gxTpr_Issuer) == 0 )
				{
					if ( AV45isLogout )
					{
						AV23RedirToURL = AV35APIStateClientPar.gxTpr_Fromurl;
					}
					else
					{
						// The access token is NameID and SessionIndex joined by "::", for example
						// "user1" and "_s42" give "user1::_s42". SIGNOUT later splits the
						// session's external token on "::" and needs exactly these two parts.
						AV15GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = StringUtil.Format( "%1::%2", AV52SAMLLoginInfo.gxTpr_Nameid, AV52SAMLLoginInfo.gxTpr_Sessionindex, "", "", "", "", "", "", "");
						/* Execute user subroutine: 'SAMLGETUSERDATA' */
						S161 ();
						if (returnInSub) return;
						/* Execute user subroutine: 'SAMLGETUSERROLES' */
						S171 ();
						if (returnInSub) return;
					}
				}
				else
				{
					// On failure the status URN is split on ":" to get its last segment. For
					// example "urn:oasis:names:tc:SAML:2.0:status:Requester" gives 8 parts, and
					// part 8, "Requester", fills the message for error 681.
					AV36aVar = GxRegex.Split( AV52SAMLLoginInfo.gxTpr_Value, ":");
					// The count is also used as the 1-based index of the last segment.
					AV48MsgIndex = (short)(AV36aVar.Count);
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 681;
					if ( AV48MsgIndex > 0 )
					{
						// The domain message for code 681 is formatted with the final status
						// segment.
						AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(long)AV12Error.gxTpr_Code), ((string)AV36aVar.Item(AV48MsgIndex)), "", "", "", "", "", "", "", "");
					}
					else
					{
						// Fallback when the split yielded nothing: the whole status value is used
						// in the message.
						AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(long)AV12Error.gxTpr_Code), AV52SAMLLoginInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
					}
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				// Error 685 reports a failed signature check, with no further detail from the
				// response.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 685;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(long)AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("isValid: ", AV46isValid);
				AV61GAMDictionary.set("Value", AV52SAMLLoginInfo.gxTpr_Value);
				new SdtLog(context).write("ValidSAMLSignature" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// For logouts, errors are never returned to the caller. They are saved by
			// gamsaverepositoryerror, the list is cleared, and the user is redirected to FromURL
			// as on success.
			if ( ( AV13Errors.Count > 0 ) && AV45isLogout )
			{
				new gamsaverepositoryerror(context ).execute( AV13Errors) ;
				AV13Errors.Clear();
				AV23RedirToURL = AV35APIStateClientPar.gxTpr_Fromurl;
			}
		}

		/// <summary>
		/// SAMLGETUSERDATA fills the user from the verified login response. It records the raw
		/// response as a "getuserinfo" event, and then, for each configured attribute name, reads
		/// that attribute from the post binding into the matching user field.
		/// </summary>
		protected void S161( )
		{
			/* 'SAMLGETUSERDATA' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				new SdtLog(context).write("Start_Sub-SAMLGetUserData" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5);
			}
			// The event carries the full decoded response XML, so code reading the events gets the
			// raw assertion.
			AV31ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
			AV31ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypeid = "Saml20";
			AV31ExternalAuthenticationResponseSDT.gxTpr_Authenticationtypename = AV35APIStateClientPar.gxTpr_Authenticationtypename;
			AV31ExternalAuthenticationResponseSDT.gxTpr_Methodname = "getuserinfo";
			AV31ExternalAuthenticationResponseSDT.gxTpr_String = AV59xmlresponse;
			AV15GAMExternalAuthenticationOutputSDT.gxTpr_Events.Add(AV31ExternalAuthenticationResponseSDT, 0);
			// AV19jsonAttributes is parsed into AV16GAMSamlUserSDT. Both values appear only in the
			// trace below, and the user fields are filled from the post binding instead.
			AV16GAMSamlUserSDT.FromJSonString(AV19jsonAttributes, null);
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("SAMLAssertion.getFullAttributesJson", AV19jsonAttributes);
				AV61GAMDictionary.set("GAMSamlUserSDT", AV16GAMSamlUserSDT);
				new SdtLog(context).write("SAMLGetUserData" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// NameID is the default external ID. A configured external-ID attribute replaces it
			// below, even when that attribute's value is empty.
			AV27User.gxTpr_Externalid = AV52SAMLLoginInfo.gxTpr_Nameid;
			// Each optional mapping runs only when its attribute name is configured, that is, not
			// empty after trimming the right side. Unconfigured fields keep whatever the passed-in
			// user already held.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name);
				AV27User.gxTpr_Externalid = StringUtil.Trim( AV30Value);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusername_name);
				AV27User.gxTpr_Name = StringUtil.Trim( AV30Value);
			}
			// The email attribute is stored as received. The fallback and the Hasemail flag below
			// apply only when an email attribute name is configured.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuseremail_name);
				AV27User.gxTpr_Email = AV30Value;
				// With no email in the response, the external ID is tried as the email and run
				// through gamvalidemailsyntax_internal, which can also change the value by ref.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30Value)) )
				{
					AV27User.gxTpr_Email = AV27User.gxTpr_Externalid;
					GXt_char1 = AV27User.gxTpr_Email;
					new gamvalidemailsyntax_internal(context ).execute( ref  GXt_char1, out  AV38EmailErrors) ;
					AV27User.gxTpr_Email = GXt_char1;
					if ( AV38EmailErrors.Count > 0 )
					{
						AV27User.gxTpr_Email = StringUtil.Trim( AV27User.gxTpr_Email) + "@nomail.com";
					}
				}
				// Hasemail reflects the final email value after the fallback, not only the raw
				// attribute.
				AV29ValidRequiredDataPar.gxTpr_Hasemail = !String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Email));
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name);
				AV27User.gxTpr_Firstname = AV30Value;
			}
			// With automatic last-name generation, the first-name attribute is treated as a full
			// name and passed to gamdeterminateusernames, which can set the user's name fields and
			// the required-data flags by ref.
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
				{
					// First name is cleared before the call, so only gamdeterminateusernames
					// decides the final first and last name.
					AV40FullName = StringUtil.Trim( AV27User.gxTpr_Firstname);
					AV27User.gxTpr_Firstname = "";
					new gamdeterminateusernames(context ).execute( AV40FullName, ref  AV27User, ref  AV29ValidRequiredDataPar) ;
				}
				else
				{
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						new SdtLog(context).write("SAMLGetUserData-Error:You must configure the ResponseUserFirstName_Name property" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5);
					}
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_name)) )
				{
					AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlastname_name);
					AV27User.gxTpr_Lastname = AV30Value;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name);
				// Birthday text is converted to a date with localUtil.CToD, using the format
				// argument given here.
				AV27User.gxTpr_Birthday = context.localUtil.CToD( AV30Value, 6);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name);
				AV27User.gxTpr_Language = AV30Value;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseusertimezone_name);
				AV27User.gxTpr_Timezone = AV30Value;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name);
				AV27User.gxTpr_Urlimage = AV30Value;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
			{
				AV30Value = AV54SamlPostBinding.getloginattribute(AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name);
				AV27User.gxTpr_Urlprofile = AV30Value;
			}
			// Custom properties are walked with a 1-based index up to the configured count. Each
			// Value names a response attribute, and the property Id keys the stored attribute.
			AV63GXV1 = 1;
			while ( AV63GXV1 <= AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
			{
				AV8PropertySimpleSDT = ((SdtPropertySimpleSDT)AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV63GXV1));
				// A property with an empty attribute name is skipped without a read.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8PropertySimpleSDT.gxTpr_Value)) )
				{
					AV30Value = AV54SamlPostBinding.getloginattribute(AV8PropertySimpleSDT.gxTpr_Value);
					// Only non-empty attribute values are added. For example, a property with Id
					// "dept" mapped to attribute "department" with the value "Sales" adds one
					// attribute {Id "dept", Value "Sales"}.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30Value)) )
					{
						if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
						{
							AV61GAMDictionary = new SdtGAMDictionary(context);
							AV61GAMDictionary.set("OAV-Property", AV8PropertySimpleSDT.gxTpr_Value);
							AV61GAMDictionary.set("Value", AV30Value);
							new SdtLog(context).write("SAMLGetUserData-GetUserData" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
						}
						AV28UserAttribute = new SdtUserAttributeSDT(context);
						AV28UserAttribute.gxTpr_Id = AV8PropertySimpleSDT.gxTpr_Id;
						AV28UserAttribute.gxTpr_Value = AV30Value;
						AV27User.gxTpr_Attributes.Add(AV28UserAttribute, 0);
					}
				}
				AV63GXV1 = (int)(AV63GXV1+1);
			}
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() && ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count
				> 0 ) )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("UserData-OAV", AV27User.gxTpr_Attributes);
				new SdtLog(context).write("End_Sub-SAMLGetUserData" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
		}

		/// <summary>
		/// SAMLGETUSERROLES reads one configured multi-valued attribute from the post binding as a
		/// comma-separated string and turns each piece into an external role ID on the output SDT.
		/// </summary>
		protected void S171( )
		{
			/* 'SAMLGETUSERROLES' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV61GAMDictionary = new SdtGAMDictionary(context);
				AV61GAMDictionary.set("ResponseRole_ExternalID_Name", AV10AuthenticationType.gxTpr_Saml.gxTpr_Roles.gxTpr_Responserole_externalid_name);
				new SdtLog(context).write("Start_Sub-SAMLGetUserRoles" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
			}
			// No role attribute configured means External_roles is left as the output SDT created
			// it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Saml.gxTpr_Roles.gxTpr_Responserole_externalid_name)) )
			{
				AV41GAMExternalAuthenticationUserRoles = new GXBaseCollection<SdtGAMExternalAuthenticationUserRoleSDT>( context, "GAMExternalAuthenticationUserRoleSDT", "genexus.security");
				// getroles returns the role values joined by commas, for example "admin,sales".
				AV51rolesString = AV54SamlPostBinding.getroles(AV10AuthenticationType.gxTpr_Saml.gxTpr_Roles.gxTpr_Responserole_externalid_name);
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("rolesString", AV51rolesString);
					new SdtLog(context).write("SAMLGetUserRoles" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				// Splitting "admin,sales" on "," gives two items, so two role SDTs with
				// External_id "admin" and "sales" are created in order.
				AV50rolesList = GxRegex.Split( AV51rolesString, ",");
				AV44i = 1;
				while ( AV44i <= AV50rolesList.Count )
				{
					AV30Value = ((string)AV50rolesList.Item(AV44i));
					AV42GAMExternalAuthenticationUserRoleSDT = new SdtGAMExternalAuthenticationUserRoleSDT(context);
					AV42GAMExternalAuthenticationUserRoleSDT.gxTpr_External_id = AV30Value;
					AV41GAMExternalAuthenticationUserRoles.Add(AV42GAMExternalAuthenticationUserRoleSDT, 0);
					AV44i = (short)(AV44i+1);
				}
				AV37CountExternalRoles = (short)(AV41GAMExternalAuthenticationUserRoles.Count);
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("CountExternalRoles", AV37CountExternalRoles);
					AV61GAMDictionary.set("Roles", AV41GAMExternalAuthenticationUserRoles);
					new SdtLog(context).write("SAMLGetUserRoles" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				// The roles collection is assigned only when at least one role was built.
				if ( AV37CountExternalRoles > 0 )
				{
					AV15GAMExternalAuthenticationOutputSDT.gxTpr_External_roles = AV41GAMExternalAuthenticationUserRoles;
				}
			}
		}

		/// <summary>
		/// SIGNOUT starts SAML single logout when SLO is enabled. It makes sure a client state
		/// exists, signs a logout request for the NameID and SessionIndex taken from the session's
		/// external token, and returns the logout redirect URL. Otherwise it adds error 122.
		/// </summary>
		protected void S181( )
		{
			/* 'SIGNOUT' Routine */
			returnInSub = false;
			if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				new SdtLog(context).write("Start_Sub-SignOut" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5);
			}
			// SLO disabled: nothing happens, and the caller gets an empty redirect URL and no
			// errors.
			if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Sloenable )
			{
				// A new client state is built only when the incoming one has no token state. An
				// existing state is reused as is, including its FromURL.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35APIStateClientPar.gxTpr_Gamtokenstate)) )
				{
					GXt_char1 = AV57State;
					GXt_dtime2 = AV22Now;
					// This token is requested with an argument of 80, unlike the 40 used for
					// login.
					new gamgeneratetoken(context ).execute( AV11CacheRepository, 80, ref  GXt_dtime2, out  GXt_char1) ;
					AV22Now = GXt_dtime2;
					AV57State = GXt_char1;
					GXt_char1 = AV39EndedURL;
					// The default return URL after logout is the current URL. The application's
					// logout object replaces it below if it validates to a non-empty URL.
					new gamreturncurrenturl(context ).execute( out  GXt_char1) ;
					AV39EndedURL = GXt_char1;
					// Absolute URLs are switched on for the application before validation, and
					// gamvalidapplicationurl can clear AV58URL. An empty result keeps the
					// current-URL default.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Logoutobject)) )
					{
						AV14GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Useabsoluteurlbyenvironment = true;
						AV58URL = StringUtil.Trim( AV14GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Logoutobject);
						new gamvalidapplicationurl(context ).execute( AV11CacheRepository, AV14GAMExternalAuthenticatinInputSDT.gxTpr_Application, ref  AV58URL) ;
						if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV58URL)) )
						{
							AV39EndedURL = AV58URL;
						}
					}
					// The incoming state object is replaced. Through the ref parameter the caller
					// receives this new object, not the one it passed in.
					AV35APIStateClientPar = new SdtAPIStateClientParSDT(context);
					GXt_char1 = "";
					new generatestates(context ).execute( 2, out  GXt_char1) ;
					AV35APIStateClientPar.gxTpr_Gamtokenstate = GXt_char1;
					AV35APIStateClientPar.gxTpr_Repositoryguid = AV11CacheRepository.gxTpr_Guid;
					AV35APIStateClientPar.gxTpr_Authenticationtypename = AV10AuthenticationType.gxTpr_Name;
					AV35APIStateClientPar.gxTpr_Fromurl = AV39EndedURL;
					AV35APIStateClientPar.gxTpr_Applicationid = AV14GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id;
					// Saves the new state with the "set" action. Its out parameter replaces
					// AV13Errors, so any errors from saving become this run's errors.
					new gamstateclientapi(context ).execute( "set", ref AV11CacheRepository, ref AV35APIStateClientPar, out AV13Errors) ;
				}
				// A fresh parameter object for the logout request: state ID, SP entity ID and
				// signing credentials, chosen the same way as in GOTOIP.
				AV53SamlParms = new SdtSAMLSamlParms(context);
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("State", StringUtil.Trim( AV35APIStateClientPar.gxTpr_Gamtokenstate));
					AV61GAMDictionary.set("ServiceProviderEntityId", AV10AuthenticationType.gxTpr_Saml.gxTpr_Serviceproviderentityid);
					new SdtLog(context).write("SignOut-SetState" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				AV53SamlParms.gxTpr_Id = AV35APIStateClientPar.gxTpr_Gamtokenstate;
				AV53SamlParms.gxTpr_Serviceproviderentityid = AV10AuthenticationType.gxTpr_Saml.gxTpr_Serviceproviderentityid;
				// Base64 private key: the key goes in Certpath and the hash algorithm name in
				// Certpass. The keystore branch sets path, password and alias.
				if ( AV10AuthenticationType.gxTpr_Saml.gxTpr_Useprivatekeybase64 )
				{
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						AV61GAMDictionary = new SdtGAMDictionary(context);
						AV61GAMDictionary.set("PrivateKeyBase64", "********");
						AV61GAMDictionary.set("RequestSignatureHashAlgorithm", AV10AuthenticationType.gxTpr_Saml.gxTpr_Requestsignaturehashalgorithm);
						new SdtLog(context).write("SignOut-Cert" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
					}
					AV53SamlParms.gxTpr_Certpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Privatekeybase64;
					AV53SamlParms.gxTpr_Certpass = AV10AuthenticationType.gxTpr_Saml.gxTpr_Requestsignaturehashalgorithm;
				}
				else
				{
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						AV61GAMDictionary = new SdtGAMDictionary(context);
						AV61GAMDictionary.set("StPathCredential", AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpathcredential);
						AV61GAMDictionary.set("StPwdCredential", "********");
						AV61GAMDictionary.set("AliasCredential", AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliascredential);
						new SdtLog(context).write("SignOut-Key" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
					}
					AV53SamlParms.gxTpr_Certpath = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpathcredential;
					AV53SamlParms.gxTpr_Certpass = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keystpwdcredential;
					AV53SamlParms.gxTpr_Certalias = AV10AuthenticationType.gxTpr_Saml.gxTpr_Keyaliascredential;
				}
				if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
				{
					AV61GAMDictionary = new SdtGAMDictionary(context);
					AV61GAMDictionary.set("ExternalToken", AV25Session.gxTpr_Externaltoken);
					new SdtLog(context).write("SignOut-Token" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
				}
				// The external token is expected in the "NameID::SessionIndex" form written by
				// SAMLLOGIN. Any other number of parts stops the logout with error 122.
				AV60aVarChar = GxRegex.Split( AV25Session.gxTpr_Externaltoken, "::");
				// Exactly two parts are needed. "user1::_s42" splits into "user1" and "_s42",
				// while a token with no "::" or with extra "::" separators fails here.
				if ( AV60aVarChar.Count == 2 )
				{
					// Part 2, the session index, and part 1, the NameID, are trimmed before use,
					// because the token may carry surrounding spaces.
					AV56SessionIndex = StringUtil.Trim( GxRegex.Split( AV25Session.gxTpr_Externaltoken, "::").GetString(2));
					AV49NameId = StringUtil.Trim( GxRegex.Split( AV25Session.gxTpr_Externaltoken, "::").GetString(1));
					if ( ( AV11CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
					{
						AV61GAMDictionary = new SdtGAMDictionary(context);
						AV61GAMDictionary.set("SingleLogoutEndpoint", AV10AuthenticationType.gxTpr_Saml.gxTpr_Singlelogoutendpoint);
						AV61GAMDictionary.set("NameID", AV49NameId);
						AV61GAMDictionary.set("SessionIndex", AV56SessionIndex);
						new SdtLog(context).write("SignOut" + AV33TraceTXT, "$genexus.security.api." + AV62Pgmname, 5, AV61GAMDictionary.tojsonstring());
					}
					AV53SamlParms.gxTpr_Singlelogoutendpoint = AV10AuthenticationType.gxTpr_Saml.gxTpr_Singlelogoutendpoint;
					AV53SamlParms.gxTpr_Nameid = AV49NameId;
					AV53SamlParms.gxTpr_Sessionindex = AV56SessionIndex;
					// logout builds the redirect URL for the single logout endpoint, using the
					// same state as the request ID. The identity provider's reply comes back as
					// step 3 with origin "signout".
					AV23RedirToURL = new SdtSAMLRedirectBinding(context).logout(AV53SamlParms, AV35APIStateClientPar.gxTpr_Gamtokenstate) ;
				}
				else
				{
					// Error 122 uses the domain's message for that code, and no redirect URL is
					// set.
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 122;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(long)AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
		}

		/// <summary>
		/// Shared exit for every path out of ExecutePrivate.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			// Only a procedure that owns its context, built by the parameterless constructor,
			// closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field to an empty value before a run, so nothing left from an
		/// earlier execute on the same instance leaks into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV23RedirToURL = "";
			AV15GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV61GAMDictionary = new SdtGAMDictionary(context);
			// The program name is set just below and is used in every trace source as
			// "$genexus.security.api." plus this name.
			AV62Pgmname = "";
			AV33TraceTXT = "";
			AV22Now = (DateTime)(DateTime.MinValue);
			AV34ACSURL = "";
			AV53SamlParms = new SdtSAMLSamlParms(context);
			AV59xmlresponse = "";
			AV54SamlPostBinding = new SdtSAMLPostBinding(context);
			AV47jsonLoginInfo = "";
			AV43HttpRequest = new GxHttpRequest( context);
			AV55SAMLRedirectBinding = new SdtSAMLRedirectBinding(context);
			AV52SAMLLoginInfo = new SdtSAMLLoginInfo(context);
			AV36aVar = new GxSimpleCollection<string>();
			AV12Error = new SdtErrorSDT(context);
			AV31ExternalAuthenticationResponseSDT = new SdtExternalAuthenticationResponseSDT(context);
			AV16GAMSamlUserSDT = new GXBaseCollection<SdtGAMSaml20UserSDT_Attribute>( context, "Attribute", "genexus.security");
			AV19jsonAttributes = "";
			AV30Value = "";
			AV38EmailErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV40FullName = "";
			AV8PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV28UserAttribute = new SdtUserAttributeSDT(context);
			AV41GAMExternalAuthenticationUserRoles = new GXBaseCollection<SdtGAMExternalAuthenticationUserRoleSDT>( context, "GAMExternalAuthenticationUserRoleSDT", "genexus.security");
			AV51rolesString = "";
			AV50rolesList = new GxSimpleCollection<string>();
			AV42GAMExternalAuthenticationUserRoleSDT = new SdtGAMExternalAuthenticationUserRoleSDT(context);
			AV57State = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV39EndedURL = "";
			AV58URL = "";
			GXt_char1 = "";
			AV60aVarChar = new GxSimpleCollection<string>();
			AV56SessionIndex = "";
			AV49NameId = "";
			/* GeneXus formulas. */
			AV62Pgmname = "GAMExternalAuthenticationSAML20";
			/* GeneXus formulas. */
			AV62Pgmname = "GAMExternalAuthenticationSAML20";
		}

		/// <summary>
		/// Authentication step selector. Only 1, 3 and 9 trigger work.
		/// </summary>
		private short AV32GAMAuthenticationStep ;
		private short AV48MsgIndex ;
		private short AV44i ;
		private short AV37CountExternalRoles ;
		private int AV63GXV1 ;
		/// <summary>
		/// Program name, used only to build trace source names.
		/// </summary>
		private string AV62Pgmname ;
		private string AV19jsonAttributes ;
		/// <summary>
		/// Scratch string for by-ref and out arguments. It is reused by several calls, so it must
		/// be read right after each one.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Scratch timestamp passed by ref to token generation and copied back into AV22Now.
		/// </summary>
		private DateTime AV22Now ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Checked after each subroutine call. When true, the caller returns at once, and
		/// ExecutePrivate runs cleanup first.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True only on the sign-out return path of step 3. It makes SAMLLOGIN redirect to FromURL
		/// and not load user data.
		/// </summary>
		private bool AV45isLogout ;
		/// <summary>
		/// Result of the last signature verification. SAMLLOGIN parses assertions only when it is
		/// true.
		/// </summary>
		private bool AV46isValid ;
		private string AV23RedirToURL ;
		/// <summary>
		/// Trace-name suffix "-AuthType-SAML20", set at the start of ExecutePrivate.
		/// </summary>
		private string AV33TraceTXT ;
		/// <summary>
		/// Assertion consumer URL built in GOTOIP.
		/// </summary>
		private string AV34ACSURL ;
		/// <summary>
		/// Decoded SAMLResponse XML, kept for the getuserinfo output event.
		/// </summary>
		private string AV59xmlresponse ;
		/// <summary>
		/// Login or logout assertions as JSON, read by SAMLLOGIN.
		/// </summary>
		private string AV47jsonLoginInfo ;
		private string AV30Value ;
		private string AV40FullName ;
		private string AV51rolesString ;
		private string AV57State ;
		private string AV39EndedURL ;
		private string AV58URL ;
		private string AV56SessionIndex ;
		private string AV49NameId ;
		private GxHttpRequest AV43HttpRequest ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV10AuthenticationType ;
		private SdtAPIStateClientParSDT aP3_APIStateClientPar ;
		private SdtAPIStateClientParSDT AV35APIStateClientPar ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticatinInputSDT AV14GAMExternalAuthenticatinInputSDT ;
		private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
		private SdtValidRequiredDataParSDT AV29ValidRequiredDataPar ;
		private SdtUserSDT aP6_User ;
		private SdtUserSDT AV27User ;
		private SdtSessionSDT aP7_Session ;
		private SdtSessionSDT AV25Session ;
		private SdtGAMExternalAuthenticationOutputSDT AV15GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtGAMDictionary AV61GAMDictionary ;
		/// <summary>
		/// SAML parameters shared by the routines. LOADSAMLPARAMETERS, GOTOIP and SIGNOUT each
		/// replace it with a new object, so its contents depend on which routine ran last.
		/// </summary>
		private SdtSAMLSamlParms AV53SamlParms ;
		/// <summary>
		/// Post binding set up on the login reply. It is queried afterwards for user attributes and
		/// roles.
		/// </summary>
		private SdtSAMLPostBinding AV54SamlPostBinding ;
		private SdtSAMLRedirectBinding AV55SAMLRedirectBinding ;
		/// <summary>
		/// Parsed assertions: status value, issuer, NameID and session index.
		/// </summary>
		private SdtSAMLLoginInfo AV52SAMLLoginInfo ;
		private GxSimpleCollection<string> AV36aVar ;
		private SdtErrorSDT AV12Error ;
		private SdtExternalAuthenticationResponseSDT AV31ExternalAuthenticationResponseSDT ;
		private GXBaseCollection<SdtGAMSaml20UserSDT_Attribute> AV16GAMSamlUserSDT ;
		private GXBaseCollection<SdtErrorSDT> AV38EmailErrors ;
		private SdtPropertySimpleSDT AV8PropertySimpleSDT ;
		private SdtUserAttributeSDT AV28UserAttribute ;
		/// <summary>
		/// Roles built from the comma-separated role attribute. It is assigned to the output only
		/// when it is not empty.
		/// </summary>
		private GXBaseCollection<SdtGAMExternalAuthenticationUserRoleSDT> AV41GAMExternalAuthenticationUserRoles ;
		private GxSimpleCollection<string> AV50rolesList ;
		private SdtGAMExternalAuthenticationUserRoleSDT AV42GAMExternalAuthenticationUserRoleSDT ;
		/// <summary>
		/// Parts of the session's external token split on "::". Exactly two are required for
		/// logout.
		/// </summary>
		private GxSimpleCollection<string> AV60aVarChar ;
		private string aP8_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP9_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
	}

}
