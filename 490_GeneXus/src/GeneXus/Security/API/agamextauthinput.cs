/*
 * Turns the raw name=value parameters of an external authentication request or callback into a
 * filled GAMExternalAuthenticatinInputSDT, and resolves the repository, application, stored client
 * state and authentication type that belong to it, reporting problems as SdtErrorSDT items. The
 * execute entry points copy their arguments into fields. ExecutePrivate then runs S111, which
 * branches on Origintype and Origintypevalue and parses the parameters, and where it applies runs
 * S221 to match the returned state against the stored one; it forces error code 401 when errors
 * remain. The subroutines share all data through instance fields, including the hasState,
 * hasServer_ip and hasFirst_call flags set while parsing, so the order in which they run matters.
 * The companion __default class defines the three SESSION queries used while building a sign-out
 * state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Each run goes through execute, which fills the fields, then ExecutePrivate, which works on
	/// them, and then cleanup. The AVnn fields are the working variables of subroutines S111 to
	/// S221, which take no parameters and return nothing but write their results into those fields.
	/// </summary>
	public class gamexternalauthenticationinputvalidparam : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores before
		/// asking for the "GAM" and "Gam" stores. It sets IsMain so that cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public gamexternalauthenticationinputvalidparam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");

			IsMain = true;
			context.SetDefaultTheme("Modern"	, false);
		}

		/// <summary>
		/// Constructor for use inside another program. It reuses the caller's context and sets
		/// IsMain false, so cleanup leaves the shared connections open for the caller.
		/// </summary>
		public gamexternalauthenticationinputvalidparam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Runs the validation and returns when it is done. CacheRepository and the input SDT are
		/// ref because subroutines may replace or modify them. AuthenticationType,
		/// APIStateClientPar and Errors are out, so the caller's values are never read and fresh
		/// objects come back.
		/// </summary>
		public void execute( ref SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMGeneralSettingSDT aP1_GAMGeneralSettingSDT ,
							 GxSimpleCollection<string> aP2_aParameters ,
							 out SdtCacheRepository_Authentication aP3_AuthenticationType ,
							 out SdtAPIStateClientParSDT aP4_APIStateClientPar ,
							 ref SdtGAMExternalAuthenticatinInputSDT aP5_GAMExternalAuthenticatinInputSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8GAMGeneralSettingSDT = aP1_GAMGeneralSettingSDT;
			this.AV9aParameters = aP2_aParameters;
			this.AV13AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV33APIStateClientPar = new SdtAPIStateClientParSDT(context) ;
			this.AV20GAMExternalAuthenticatinInputSDT = aP5_GAMExternalAuthenticatinInputSDT;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize runs after the arguments are stored. It creates new AuthenticationType,
			// APIStateClientPar and Errors objects, so the ones built just above are replaced
			// before ExecutePrivate starts. It also builds the cursor provider pr_default that
			// S141 needs.
			initialize();
			ExecutePrivate();
			// Copies the results back. AV14CacheRepository may now be a different object, because
			// several subroutines receive a new repository through the out parameter of
			// gamgetrepositoryandsetconnection.
			aP0_CacheRepository=this.AV14CacheRepository;
			aP3_AuthenticationType=this.AV13AuthenticationType;
			aP4_APIStateClientPar=this.AV33APIStateClientPar;
			aP5_GAMExternalAuthenticatinInputSDT=this.AV20GAMExternalAuthenticatinInputSDT;
			aP6_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Convenience form that returns the error collection instead of taking it as an out
		/// argument. The out value lands in the aP6_Errors field, and the returned AV16Errors is
		/// the same collection execute handed back.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMGeneralSettingSDT aP1_GAMGeneralSettingSDT ,
														 GxSimpleCollection<string> aP2_aParameters ,
														 out SdtCacheRepository_Authentication aP3_AuthenticationType ,
														 out SdtAPIStateClientParSDT aP4_APIStateClientPar ,
														 ref SdtGAMExternalAuthenticatinInputSDT aP5_GAMExternalAuthenticatinInputSDT )
		{
			execute(ref aP0_CacheRepository, aP1_GAMGeneralSettingSDT, aP2_aParameters, out aP3_AuthenticationType, out aP4_APIStateClientPar, ref aP5_GAMExternalAuthenticatinInputSDT, out aP6_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Handles the arguments the same way as execute, but starts the run through SubmitImpl of
		/// the base procedure class instead of calling initialize and ExecutePrivate directly. The
		/// outputs are copied from the fields as they stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
									SdtGAMGeneralSettingSDT aP1_GAMGeneralSettingSDT ,
									GxSimpleCollection<string> aP2_aParameters ,
									out SdtCacheRepository_Authentication aP3_AuthenticationType ,
									out SdtAPIStateClientParSDT aP4_APIStateClientPar ,
									ref SdtGAMExternalAuthenticatinInputSDT aP5_GAMExternalAuthenticatinInputSDT ,
									out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8GAMGeneralSettingSDT = aP1_GAMGeneralSettingSDT;
			this.AV9aParameters = aP2_aParameters;
			this.AV13AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV33APIStateClientPar = new SdtAPIStateClientParSDT(context) ;
			this.AV20GAMExternalAuthenticatinInputSDT = aP5_GAMExternalAuthenticatinInputSDT;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_CacheRepository=this.AV14CacheRepository;
			aP3_AuthenticationType=this.AV13AuthenticationType;
			aP4_APIStateClientPar=this.AV33APIStateClientPar;
			aP5_GAMExternalAuthenticatinInputSDT=this.AV20GAMExternalAuthenticatinInputSDT;
			aP6_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Main flow: S111 parses and classifies the request, S221 checks the returned state where
		/// it applies, and a failed run is made to carry an error code. cleanup is called on every
		/// exit path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// These flags record whether S121 saw a state (state, gam or relaystate), a server_ip
			// or a first_call parameter. They must start false because S111 uses them to choose
			// defaults, such as generating a state or treating a sign-out as a first call.
			AV23hasState = false;
			AV22hasServer_ip = false;
			AV21hasFirst_call = false;
			// Parm_isserverip is reset before parsing so that a value left in the ref input SDT
			// does not decide the branch. S111 and S121 then set it from the request or from the
			// defaults of each mode.
			AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 0;
			// The parameter count bounds every parsing loop. S111 also compares it to 1, 3 and 4
			// to recognise a bare state callback and the two shapes of a first sign-out call.
			AV57CountParameters = (short)(AV9aParameters.Count);
			/* Execute user subroutine: 'VALIDORIGINTYPEANDLOADPARM' */
			S111 ();
			// returnInSub is the early-exit signal of the subroutines. When it is set, processing
			// stops here and cleanup still runs.
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// S221 checks a login returning from an external provider. It is skipped for the
			// miniapp and signout values, for cache clearing, and whenever the request is in
			// identity-provider mode. For example, an oauth request with Origintypevalue auth and
			// no code parameter keeps Isidentityprovider true from S111 and skips it, while a saml
			// callback reaches S221.
			if ( ! ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") == 0 ) || ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) || ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "cache") == 0 ) || AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider ) )
			{
				/* Execute user subroutine: 'LOGINFROMEXTERNALIDPS' */
				S221 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Any error collected without an explicit code gets 401. A code already set by a
			// subroutine, such as S151 or the OAuth protocol check in S111, is kept.
			if ( ( AV16Errors.Count > 0 ) && ( 0 == AV20GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode ) )
			{
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 401;
			}
			// Final trace of all outputs, written only when the repository enables tracing and the
			// log has debug enabled. That same pair of conditions guards every trace block in this
			// class, and those blocks only fill AV83GAMDictionary and write the log.
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("AuthenticationType", AV13AuthenticationType);
				AV83GAMDictionary.set("APIStateClientPar", AV33APIStateClientPar);
				AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT);
				AV83GAMDictionary.set("Errors", AV16Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Method", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// S111 branches on Origintype: saml; oauth, whose sub-modes auth, signout, expire and
		/// miniapp are chosen by Origintypevalue; cache; and any other value, including empty. Each
		/// branch loads its parameters. A shared tail then loads the state record through S181 and
		/// the authentication type through S191, but only when no error has been collected.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDORIGINTYPEANDLOADPARM' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype);
				AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidOriginTypeAndLoadParm", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			// SAML parameters are loaded as they arrive, because S121 skips URL decoding when
			// Origintype is saml.
			if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "saml") == 0 )
			{
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-SAML-2.0", "$genexus.security.api."+AV84Pgmname, 5);
				}
				/* Execute user subroutine: 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' */
				S121 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "oauth") == 0 )
			{
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-OAuth-20", "$genexus.security.api."+AV84Pgmname, 5);
				}
				// OAuth requests start in identity-provider mode. S121 switches it off again when
				// the request carries a code or a non-empty error parameter.
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = true;
				if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 )
				{
					// In auth mode the server-IP flag defaults to 1 before parsing. A server_ip,
					// code or error parameter read by S121 then overrides it.
					AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
					/* Execute user subroutine: 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' */
					S121 ();
					if (returnInSub) return;
					if ( StringUtil.StringSearch( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, "://", 1) == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.StringReplace( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, ":/", "://");
					}
					// A state is generated with mode 0 when the request had no state parameter or
					// it was blank. hasState is then set so later checks treat the request as
					// having one.
					if ( ! AV23hasState || String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) )
					{
						GXt_char1 = "";
						new generatestates(context ).execute(  0, out  GXt_char1) ;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = GXt_char1;
						AV23hasState = true;
					}
					// The trace label chooses between external OAuth and GAM remote by
					// Isoauthexternal. At this point it still holds what the input SDT carried,
					// because S171 sets it later.
					if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal )
						{
							AV83GAMDictionary = new SdtGAMDictionary(context);
							AV83GAMDictionary.set("OriginTypeValue", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
							AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT);
							new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-OAuth20", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
						}
						else
						{
							AV83GAMDictionary = new SdtGAMDictionary(context);
							AV83GAMDictionary.set("OriginTypeValue", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
							AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT);
							new GeneXus.Core.genexus.common.SdtLog(context).write("Authentication-GAMRemote", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
						}
					}
				}
				else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 )
				{
					/* Execute user subroutine: 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' */
					S121 ();
					if (returnInSub) return;
					// For sign-out, a missing server_ip means the server side (1). An explicit
					// server_ip of 0 turns identity-provider mode off just below.
					if ( ! AV22hasServer_ip )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
					}
					if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
					}
					// On the server side, an explicit first_call=0 together with a non-blank state
					// marks the request as the client coming back.
					if ( ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 ) && AV21hasFirst_call && ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isreturnfromclient = true;
					}
					// Without a first_call parameter, the request counts as the first call in two
					// cases: exactly four parameters with state, client id, redirect URI and token
					// all filled, or exactly three with client id, redirect URI and token. For
					// example, client_id, redirect_uri and token alone give Parm_firstcall 1.
					if ( ! AV21hasFirst_call && ( ( AV57CountParameters == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) || ( AV57CountParameters == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) ) )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = 1;
						AV21hasFirst_call = true;
					}
					// A missing or blank state is generated here with mode 1, unlike the mode 0
					// used for auth.
					if ( ! AV23hasState || String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) )
					{
						GXt_char1 = "";
						new generatestates(context ).execute(  1, out  GXt_char1) ;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = GXt_char1;
						AV23hasState = true;
					}
					// Exactly one parameter with a state present, possibly the one just generated,
					// marks the client returning, so first call is cleared. Otherwise S131 may
					// read more values from an encrypted key.
					if ( ( AV57CountParameters == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isreturnfromclient = true;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = 0;
					}
					else
					{
						S131 ();
						if (returnInSub) return;
					}
					// Only the first server-side sign-out call builds and stores a sign-out state
					// through S141.
					if ( ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 ) && ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 1 ) )
					{
						/* Execute user subroutine: 'GENERATESIGNOUTSTATE' */
						S141 ();
						if (returnInSub) return;
					}
				}
				else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "expire") == 0 )
				{
					/* Execute user subroutine: 'LOADANDVALIDEXPIRE' */
					S151 ();
					// S151 reads the expire parameters and the Authorization header itself rather
					// than going through S121.
					if (returnInSub) return;
				}
				else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") == 0 )
				{
					// A miniapp request is never in identity-provider mode, and S161 reads its own
					// small set of parameters.
					AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
					S161 ();
					if (returnInSub) return;
				}
				// Whenever the server-IP flag is 1 or more, the repository is loaded from
				// Parm_repository if the cached one has no GUID. Then
				// gamvalidrepositoryoauthprotocolenable runs with mode 3. Both calls assign
				// AV16Errors through an out argument, so the check after them sees only the latest
				// call's errors, and any error there sets code 401.
				if ( ! ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip < 1 ) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CacheRepository.gxTpr_Guid)) )
					{
						GXt_char1 = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
						new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV14CacheRepository, out  AV16Errors) ;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
					}
					if ( AV16Errors.Count == 0 )
					{
						new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV14CacheRepository,  3, out  AV16Errors) ;
					}
					if ( AV16Errors.Count > 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 401;
					}
				}
				// S171 runs only when a client id is known, whether it came from the parameters or
				// from a decrypted key.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid)) )
				{
					/* Execute user subroutine: 'VALIDORIGINTYPEOAUTH' */
					S171 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "cache") == 0 )
			{
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write("Clear-cache", "$genexus.security.api."+AV84Pgmname, 5);
				}
				// Cache clearing is never in identity-provider mode. After parsing, the repository
				// named by Parm_repository is loaded unconditionally, replacing
				// AV14CacheRepository and the errors.
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
				/* Execute user subroutine: 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' */
				S121 ();
				if (returnInSub) return;
				GXt_char1 = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
				new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV14CacheRepository, out  AV16Errors) ;
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
			}
			else
			{
				/* Execute user subroutine: 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' */
				S121 ();
				if (returnInSub) return;
				// For any other origin type, exactly one parameter with a state is treated as a
				// client returning to this server in identity-provider mode.
				if ( ( AV57CountParameters == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) )
				{
					AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = true;
					AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
					AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isreturnfromclient = true;
				}
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV83GAMDictionary = new SdtGAMDictionary(context);
					AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT);
					new GeneXus.Core.genexus.common.SdtLog(context).write("Otherwise-Parm_State", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
				}
			}
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("Errors", AV16Errors);
				AV83GAMDictionary.set("isIdentityProvider", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider);
				AV83GAMDictionary.set("OriginType", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype);
				AV83GAMDictionary.set("OriginTypeValue", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
				new GeneXus.Core.genexus.common.SdtLog(context).write("OriginType", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			// The state checks below run only if nothing has failed so far.
			if ( AV16Errors.Count == 0 )
			{
				// A client-side oauth sign-out, which is neither identity provider nor external
				// OAuth, builds the client state with session type 1 from the request itself
				// instead of reading it from storage.
				if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "oauth") == 0 ) && ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) && ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider && ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal )
				{
					if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV83GAMDictionary = new SdtGAMDictionary(context);
						AV83GAMDictionary.set("Errors", AV16Errors);
						AV83GAMDictionary.set("isIdentityProvider", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider);
						AV83GAMDictionary.set("OriginType", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype);
						AV83GAMDictionary.set("OriginTypeValue", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
						new GeneXus.Core.genexus.common.SdtLog(context).write("OriginType", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
					}
					AV33APIStateClientPar.gxTpr_Gamtokenstate = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
					AV33APIStateClientPar.gxTpr_Sessiontype = 1;
					AV33APIStateClientPar.gxTpr_Fromurl = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
					AV33APIStateClientPar.gxTpr_Sessiontoken = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token;
				}
				else
				{
					// Every mode except expire and miniapp needs a real state. A non-blank value
					// other than "*" is looked up by S181, and anything else adds error 530.
					if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "expire") != 0 ) && ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") != 0 ) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) && ( StringUtil.StrCmp(StringUtil.Trim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state), "*") != 0 ) )
						{
							/* Execute user subroutine: 'VALIDSTATEINDB' */
							S181 ();
							if (returnInSub) return;
							// The authentication type name recorded with the stored state is kept
							// so that S191 can validate it.
							AV55AuthenticationTypeName = AV33APIStateClientPar.gxTpr_Authenticationtypename;
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 530;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
							if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
							{
								AV83GAMDictionary = new SdtGAMDictionary(context);
								AV83GAMDictionary.set("Errors", AV16Errors);
								new GeneXus.Core.genexus.common.SdtLog(context).write("State-Empty", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
							}
						}
					}
				}
			}
			// AV55AuthenticationTypeName comes from the stored state (S181) or from the miniapp
			// user authentication type of the application (S171). When it is empty, no type
			// validation happens.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55AuthenticationTypeName)) )
			{
				S191 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// S141 builds the sign-out state for the first server-side call. It resolves the
		/// repository and the application by client id, finds the session the presented token
		/// belongs to, decides the logout type, and stores everything through gamstateclientapi
		/// "set". When the token or client id is blank it does nothing and adds no error.
		/// </summary>
		protected void S141( )
		{
			/* 'GENERATESIGNOUTSTATE' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("ClientId", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-GenerateSignoutState", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid)) )
			{
				AV74ExternalToken = StringUtil.Trim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token);
				// The repository GUID from the request is used only when present; otherwise
				// AV66GUIDRepServer keeps its value. It is passed by ref, so the resolved GUID
				// comes back in it.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository)) )
				{
					AV66GUIDRepServer = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
				}
				new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV66GUIDRepServer, out  AV14CacheRepository, out  AV16Errors) ;
				if ( AV16Errors.Count == 0 )
				{
					// Application id 0 together with the client id is what S201 passes to
					// gamgetcacheapplicationdata. AV63AppClientID keeps that value for any later
					// S201 call in this run.
					AV64ApplicationId = 0;
					AV63AppClientID = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid;
					/* Execute user subroutine: 'VALIDAPPLICATION' */
					S201 ();
					if (returnInSub) return;
					if ( AV16Errors.Count == 0 )
					{
						// Logout type starts at 2 for a token of this repository. The else branch
						// below switches it to 3 when the token is only known as an external
						// token.
						AV75GAMLogoutType = 2;
						AV71SesAutTypeName = "";
						GXt_boolean2 = AV67isSSORest;
						// gamspecialtokenisssorest derives AV69ServerToken and other values from
						// the external token. AV69ServerToken is what the repository check and the
						// session lookups below use.
						new gamspecialtokenisssorest(context ).execute(  AV74ExternalToken, out  AV69ServerToken, out  AV72TokenSSORest, out  AV65GAMArraySpecialToken, out  GXt_boolean2) ;
						AV67isSSORest = GXt_boolean2;
						if ( new verifycurrentrepositorytoken(context).executeUdp(  AV14CacheRepository,  AV69ServerToken) )
						{
							/* Using cursor P00UQ2 */
							pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV69ServerToken});
							// Cursor 0 (P00UQ2) selects the session by repository id and session
							// token. Only the first row is read because of the unconditional
							// break. When nothing matches, the fields keep their earlier values
							// and AV71SesAutTypeName stays empty.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A276SesToken = P00UQ2_A276SesToken[0];
								A1RepId = P00UQ2_A1RepId[0];
								A1093SesAutTypeName = P00UQ2_A1093SesAutTypeName[0];
								n1093SesAutTypeName = P00UQ2_n1093SesAutTypeName[0];
								A1031SesAppId = P00UQ2_A1031SesAppId[0];
								n1031SesAppId = P00UQ2_n1031SesAppId[0];
								A286UserGUID = P00UQ2_A286UserGUID[0];
								n286UserGUID = P00UQ2_n286UserGUID[0];
								A534SesExtToken = P00UQ2_A534SesExtToken[0];
								A1067SesExtToken2 = P00UQ2_A1067SesExtToken2[0];
								n1067SesExtToken2 = P00UQ2_n1067SesExtToken2[0];
								AV71SesAutTypeName = A1093SesAutTypeName;
								AV70SesAppId = A1031SesAppId;
								AV77USerGUID = StringUtil.Trim( A286UserGUID);
								AV68ParentToken = StringUtil.Trim( A534SesExtToken);
								// The external token is replaced by the second external token
								// stored with the session, and that value is what
								// gamevallogouttype receives.
								AV74ExternalToken = A1067SesExtToken2;
								if (true) break;
							}
							pr_default.close(0);
						}
						else
						{
							// When the token is not a current token of this repository, logout
							// type becomes 3. Cursor 1 (P00UQ3) then searches sessions by their
							// second external token, again reading only the first row.
							AV75GAMLogoutType = 3;
							/* Using cursor P00UQ3 */
							pr_default.execute(1, new Object[] {AV14CacheRepository.gxTpr_Id, AV74ExternalToken});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1RepId = P00UQ3_A1RepId[0];
								A1067SesExtToken2 = P00UQ3_A1067SesExtToken2[0];
								n1067SesExtToken2 = P00UQ3_n1067SesExtToken2[0];
								A276SesToken = P00UQ3_A276SesToken[0];
								A1093SesAutTypeName = P00UQ3_A1093SesAutTypeName[0];
								n1093SesAutTypeName = P00UQ3_n1093SesAutTypeName[0];
								A1031SesAppId = P00UQ3_A1031SesAppId[0];
								n1031SesAppId = P00UQ3_n1031SesAppId[0];
								A286UserGUID = P00UQ3_A286UserGUID[0];
								n286UserGUID = P00UQ3_n286UserGUID[0];
								A534SesExtToken = P00UQ3_A534SesExtToken[0];
								A80SesDate = P00UQ3_A80SesDate[0];
								A82SesSts = P00UQ3_A82SesSts[0];
								AV69ServerToken = StringUtil.Trim( A276SesToken);
								AV71SesAutTypeName = A1093SesAutTypeName;
								AV70SesAppId = A1031SesAppId;
								AV77USerGUID = StringUtil.Trim( A286UserGUID);
								AV68ParentToken = StringUtil.Trim( A534SesExtToken);
								if (true) break;
							}
							pr_default.close(1);
							// A session found by external token also needs another session of the
							// same user in this application with a different token. Cursor 2
							// (P00UQ4) looks for one, and its token becomes Parm_token.
							// AV12Application.gxTpr_Id here is the one S201 loaded.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71SesAutTypeName)) )
							{
								AV87GXLvl347 = 0;
								/* Using cursor P00UQ4 */
								pr_default.execute(2, new Object[] {AV77USerGUID, AV12Application.gxTpr_Id, AV69ServerToken});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A534SesExtToken = P00UQ4_A534SesExtToken[0];
									A1031SesAppId = P00UQ4_A1031SesAppId[0];
									n1031SesAppId = P00UQ4_n1031SesAppId[0];
									A286UserGUID = P00UQ4_A286UserGUID[0];
									n286UserGUID = P00UQ4_n286UserGUID[0];
									A276SesToken = P00UQ4_A276SesToken[0];
									A1RepId = P00UQ4_A1RepId[0];
									AV87GXLvl347 = 1;
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = A276SesToken;
									if (true) break;
								}
								pr_default.close(2);
								// AV87GXLvl347 records whether P00UQ4 returned a row. With none,
								// the type name is cleared, and the code below reports error 15.
								if ( AV87GXLvl347 == 0 )
								{
									AV71SesAutTypeName = "";
								}
							}
						}
						if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
						{
							AV83GAMDictionary = new SdtGAMDictionary(context);
							AV83GAMDictionary.set("GAMLogoutType", AV75GAMLogoutType);
							AV83GAMDictionary.set("SesAutTypeName: ", AV71SesAutTypeName);
							new GeneXus.Core.genexus.common.SdtLog(context).write("GenerateSignoutState", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
						}
						// An empty session authentication type name means no usable session was
						// found, and it is reported as error 15.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71SesAutTypeName)) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 15;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
						else
						{
							GXt_int3 = AV75GAMLogoutType;
							// gamevallogouttype can refine the logout type from the session data.
							// gamstateclientapi "set" then stores the result together with the
							// state, repository GUID, application id, tokens and redirect URI, and
							// its out argument replaces AV16Errors.
							new gamevallogouttype(context ).execute(  AV14CacheRepository,  AV71SesAutTypeName,  AV69ServerToken,  AV68ParentToken,  AV74ExternalToken,  AV77USerGUID, out  GXt_int3) ;
							AV75GAMLogoutType = GXt_int3;
							AV33APIStateClientPar.gxTpr_Gamtokenstate = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
							AV33APIStateClientPar.gxTpr_Repositoryguid = AV14CacheRepository.gxTpr_Guid;
							AV33APIStateClientPar.gxTpr_Authenticationtypename = AV71SesAutTypeName;
							AV33APIStateClientPar.gxTpr_Applicationid = AV12Application.gxTpr_Id;
							AV33APIStateClientPar.gxTpr_Sessiontoken = AV69ServerToken;
							AV33APIStateClientPar.gxTpr_Parenttoken = StringUtil.Trim( AV68ParentToken);
							AV33APIStateClientPar.gxTpr_Logouttype = AV75GAMLogoutType;
							AV33APIStateClientPar.gxTpr_Fromurl = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
							new gamstateclientapi(context ).execute(  "set", ref  AV14CacheRepository, ref  AV33APIStateClientPar, out  AV16Errors) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// S191 validates AV55AuthenticationTypeName against the repository and fills
		/// AV13AuthenticationType. When the name is valid and Origintype is still blank, Origintype
		/// is inferred from the type: "Saml20" gives saml, "Oauth20" gives oauth, and any other
		/// type leaves it blank. An invalid name adds error 240 with the trimmed name in the
		/// message.
		/// </summary>
		protected void S191( )
		{
			returnInSub = false;
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV14CacheRepository,  false, out  AV51MasterAuthRepositoryGUID, ref  AV55AuthenticationTypeName, out  AV13AuthenticationType, out  AV52isValidAuthType) ;
			if ( AV52isValidAuthType )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype)) )
				{
					if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "Saml20") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype = "saml";
					}
					else
					{
						if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype = "oauth";
						}
					}
				}
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 240;
				AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), StringUtil.Trim( AV55AuthenticationTypeName), "", "", "", "", "", "", "", "");
				AV16Errors.Add(AV15Error, 0);
			}
		}

		/// <summary>
		/// S121 copies the recognised parameters into the input SDT. Collections are 1-based, so
		/// the loop runs from 1 to the count. gamsplitparm splits each entry, and entries with
		/// fewer than two parts are skipped. Item 1 is the name and is matched in lower case; item
		/// 2 is the value and is URL-decoded unless the origin is saml. A repeated name overwrites
		/// the earlier value.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADPARMTOSDTEXTERNALAUTHENTICATININPUT' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-LoadParmToSDTExternalAuthenticatinInput", "$genexus.security.api."+AV84Pgmname, 5);
			}
			AV25i = 1;
			while ( ( AV25i <= AV57CountParameters ) )
			{
				AV19FullParam = ((string)AV9aParameters.Item(AV25i));
				GXt_objcol_svchar4 = AV47VarReg;
				new gamsplitparm(context ).execute(  AV19FullParam, out  GXt_objcol_svchar4) ;
				AV47VarReg = GXt_objcol_svchar4;
				if ( AV47VarReg.Count > 1 )
				{
					AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
					AV36ParmValue = (string)(AV47VarReg.Item(2));
					if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "saml") != 0 )
					{
						GXt_char1 = AV36ParmValue;
						new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
						AV36ParmValue = GXt_char1;
					}
					// A code parameter makes the flow client side (server IP 0), leaves
					// identity-provider mode and switches Origintypevalue to auth, whatever S111
					// had set before.
					if ( StringUtil.StrCmp(AV48ParmName, "code") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV36ParmValue;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 0;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue = "auth";
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "id_token") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_idtoken = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "error") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV36ParmValue;
						// Only a non-blank error value switches the flow to the client side,
						// though the value is stored either way.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 0;
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
						}
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "gam") == 0 )
					{
						// gam, state and relaystate all fill Parm_state, so when several are
						// present the last one in the list wins. Each also sets hasState, which
						// together with a non-blank value stops S111 from generating a state.
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
						AV23hasState = true;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "state") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
						AV23hasState = true;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "samlresponse") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_samlresponse = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "relaystate") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
						AV23hasState = true;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "signature") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_signature = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "sigalg") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_sigalg = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "error_code") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "error_message") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "error_description") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "oauth_token") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "oauth_verifier") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "repository") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "client_id") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "client_secret") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "scope") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "server_ip") == 0 )
					{
						// The value is converted with NumberUtil.Val, using "." as the decimal
						// separator, and cast to short. S111 and S181 treat the values 0, 1 and 2
						// differently.
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = (short)(NumberUtil.Val( AV36ParmValue, "."));
						AV22hasServer_ip = true;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "first_call") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV36ParmValue, "."));
						AV21hasFirst_call = true;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "redirect_uri") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "token") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( (string)(AV47VarReg.Item(1))), "repository_ssorest") == 0 )
					{
						// This name, and nonce and authentication_type_name below, are compared
						// against the trimmed original-case name, so "Nonce", for example, does
						// not match. Every other name is compared in lower case.
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repositoryssorest = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "initial_properties") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( (string)(AV47VarReg.Item(1))), "nonce") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_nonce = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(StringUtil.Trim( (string)(AV47VarReg.Item(1))), "authentication_type_name") == 0 )
					{
						// The authentication type name is stored lower-cased, and S171 passes it
						// in that form to gamvalidauthtypesidploginto.
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_authenticationtypename = StringUtil.Lower( AV36ParmValue);
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "code_challenge_method") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_pkce_method = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "code_challenge") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_pkce_challenge = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "key") == 0 )
					{
						// Each space in the key is turned into '+', so a value that arrives as "ab
						// cd" is stored as "ab+cd" before S131 or S211 decrypts it.
						// Isoauthencryptado records that the request carried a key.
						AV36ParmValue = StringUtil.StringReplace( AV36ParmValue, " ", "+");
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV36ParmValue;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
					}
				}
				AV25i = (short)(AV25i+1);
			}
			// When the scope contains gam_idp and the request is in identity-provider mode,
			// Scope_gam_idp is set and the marker removed. "openid+gam_idp" (found at position 8)
			// becomes "openid", while a scope starting with it, such as "gam_idp+email", becomes
			// "+email". Outside identity-provider mode the scope is left as it is.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope)) )
			{
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV83GAMDictionary = new SdtGAMDictionary(context);
					AV83GAMDictionary.set("scope", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope);
					new GeneXus.Core.genexus.common.SdtLog(context).write("LoadParmToSDTExternalAuthenticationInput-scope", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
				}
				AV80index = (short)(StringUtil.StringSearch( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope, "gam_idp", 1));
				if ( AV80index > 0 )
				{
					if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Scope_gam_idp = true;
						if ( AV80index == 1 )
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = StringUtil.StringReplace( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope, "gam_idp", "");
						}
						else
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = StringUtil.StringReplace( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope, "+gam_idp", "");
						}
					}
				}
			}
			// Isresponseerror marks a response carrying an error code or description. S221 relies
			// on it to decide between success and failure.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
			{
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror = true;
			}
		}

		/// <summary>
		/// S131 reads sign-out values from an encrypted key on a client-side call (server IP 0).
		/// The key is decrypted with the remote server key of AV13AuthenticationType and split on
		/// "&amp;". Only a result of exactly three parts is read; any other count is ignored
		/// without an error. A missing server key adds error 275.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			if ( ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 275;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
				else
				{
					AV11AppCliEncKey = AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
					AV38ResponseEnc = Decrypt64( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV11AppCliEncKey);
					AV10aParametersEnc = GeneXus.Utils.GxRegex.Split(AV38ResponseEnc, "&");
					if ( AV10aParametersEnc.Count == 3 )
					{
						AV25i = 1;
						while ( ( AV25i <= AV10aParametersEnc.Count ) )
						{
							AV19FullParam = ((string)AV10aParametersEnc.Item(AV25i));
							GXt_objcol_svchar4 = AV47VarReg;
							new gamsplitparm(context ).execute(  AV19FullParam, out  GXt_objcol_svchar4) ;
							AV47VarReg = GXt_objcol_svchar4;
							if ( AV47VarReg.Count > 1 )
							{
								AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
								// Values from the decrypted key are trimmed and URL-decoded. Only
								// redirect_uri, client_secret, token, first_call and state are
								// taken, and they overwrite what the plain parameters set.
								AV36ParmValue = StringUtil.Trim( (string)(AV47VarReg.Item(2)));
								GXt_char1 = AV36ParmValue;
								new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
								AV36ParmValue = GXt_char1;
								if ( StringUtil.StrCmp(AV48ParmName, "redirect_uri") == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV36ParmValue;
								}
								else if ( StringUtil.StrCmp(AV48ParmName, "client_secret") == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV36ParmValue;
								}
								else if ( StringUtil.StrCmp(AV48ParmName, "token") == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV36ParmValue;
								}
								else if ( StringUtil.StrCmp(AV48ParmName, "first_call") == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV36ParmValue, "."));
								}
								else if ( StringUtil.StrCmp(AV48ParmName, "state") == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
								}
							}
							AV25i = (short)(AV25i+1);
						}
					}
				}
			}
		}

		/// <summary>
		/// S211 decrypts Parm_key with AV11AppCliEncKey, which S171 sets to the application client
		/// encryption key just before the call. For auth it needs at least three "&amp;"-separated
		/// parts and reads redirect_uri, scope, state and initial_properties. For signout it needs
		/// exactly four or five parts and reads redirect_uri, client_secret, token, first_call and
		/// state. A wrong count adds error 231, and other modes read nothing.
		/// </summary>
		protected void S211( )
		{
			/* 'DECRYPTPARAMETERS' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-DecryptParameters", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			AV38ResponseEnc = Decrypt64( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV11AppCliEncKey);
			AV10aParametersEnc = GeneXus.Utils.GxRegex.Split(AV38ResponseEnc, "&");
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("aParametersEnc", AV10aParametersEnc);
				new GeneXus.Core.genexus.common.SdtLog(context).write("After-Decrypt", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 )
			{
				if ( ! ( AV10aParametersEnc.Count < 3 ) )
				{
					AV25i = 1;
					while ( ( AV25i <= AV10aParametersEnc.Count ) )
					{
						AV19FullParam = ((string)AV10aParametersEnc.Item(AV25i));
						// Unlike S121, each part is split with GxRegex directly on "=", taking the
						// first piece as the name and the second as the value.
						AV47VarReg = GeneXus.Utils.GxRegex.Split(AV19FullParam, "=");
						if ( AV47VarReg.Count > 1 )
						{
							AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
							AV36ParmValue = StringUtil.Trim( (string)(AV47VarReg.Item(2)));
							GXt_char1 = AV36ParmValue;
							new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
							AV36ParmValue = GXt_char1;
							if ( StringUtil.StrCmp(AV48ParmName, "redirect_uri") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "scope") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "state") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "initial_properties") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_initialproperties = AV36ParmValue;
							}
						}
						AV25i = (short)(AV25i+1);
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 231;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 )
			{
				if ( ( AV10aParametersEnc.Count == 5 ) || ( AV10aParametersEnc.Count == 4 ) )
				{
					AV25i = 1;
					while ( ( AV25i <= AV10aParametersEnc.Count ) )
					{
						AV19FullParam = ((string)AV10aParametersEnc.Item(AV25i));
						AV47VarReg = GeneXus.Utils.GxRegex.Split(AV19FullParam, "=");
						if ( AV47VarReg.Count > 1 )
						{
							AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
							AV36ParmValue = StringUtil.Trim( (string)(AV47VarReg.Item(2)));
							GXt_char1 = AV36ParmValue;
							new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
							AV36ParmValue = GXt_char1;
							if ( StringUtil.StrCmp(AV48ParmName, "redirect_uri") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "client_secret") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "token") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV36ParmValue;
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "first_call") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV36ParmValue, "."));
							}
							else if ( StringUtil.StrCmp(AV48ParmName, "state") == 0 )
							{
								AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = AV36ParmValue;
							}
						}
						AV25i = (short)(AV25i+1);
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 231;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("Errors", AV16Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Sub-DecryptParameters", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
		}

		/// <summary>
		/// S151 handles expire requests. It scans the parameters only for repository and server_ip,
		/// defaults the server-IP flag to 1 when none was given, takes the token from the
		/// Authorization header and cleans it with cleanaccesstoken. The request passes only with
		/// no errors, a non-blank token and a server IP of at least 1; otherwise error 88 is added
		/// and the error code set to 401.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADANDVALIDEXPIRE' Routine */
			returnInSub = false;
			// hasServer_ip is reset because S151 scans the parameters again and must count only a
			// server_ip it finds itself.
			AV22hasServer_ip = false;
			AV25i = 1;
			while ( ( AV25i <= AV57CountParameters ) )
			{
				AV19FullParam = ((string)AV9aParameters.Item(AV25i));
				GXt_objcol_svchar4 = AV47VarReg;
				new gamsplitparm(context ).execute(  AV19FullParam, out  GXt_objcol_svchar4) ;
				AV47VarReg = GXt_objcol_svchar4;
				if ( AV47VarReg.Count > 1 )
				{
					AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
					AV36ParmValue = StringUtil.Trim( (string)(AV47VarReg.Item(2)));
					GXt_char1 = AV36ParmValue;
					new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
					AV36ParmValue = GXt_char1;
					if ( StringUtil.StrCmp(AV48ParmName, "repository") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "server_ip") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = (short)(NumberUtil.Val( AV36ParmValue, "."));
						AV22hasServer_ip = true;
					}
				}
				AV25i = (short)(AV25i+1);
			}
			if ( ! AV22hasServer_ip )
			{
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
			}
			if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 )
			{
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = false;
			}
			AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = AV24HttpRequest.GetHeader("Authorization");
			GXt_char1 = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token;
			// cleanaccesstoken rewrites the token through ref and assigns AV16Errors through its
			// out argument, so this collection replaces any earlier one.
			new cleanaccesstoken(context ).execute( ref  GXt_char1, out  AV16Errors) ;
			AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = GXt_char1;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("OriginTypeValue", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue);
				AV83GAMDictionary.set("GAMExternalAuthenticatinInputSDT", AV20GAMExternalAuthenticatinInputSDT);
				new GeneXus.Core.genexus.common.SdtLog(context).write("LoadAndValidExpire-After-CleanAccessToken", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			// The passing case needs nothing more. Only the failing case below records error 88
			// and code 401.
			if ( ( AV16Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token)) && ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 ) )
			{
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 88;
				AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
				AV16Errors.Add(AV15Error, 0);
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Errorcode = 401;
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV83GAMDictionary = new SdtGAMDictionary(context);
					AV83GAMDictionary.set("Errors", AV16Errors);
					new GeneXus.Core.genexus.common.SdtLog(context).write("End_Sub-LoadAndValidExpire", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
				}
			}
		}

		/// <summary>
		/// S161 reads a miniapp request. Only client_id, client_secret, repository, code and key
		/// are taken, each trimmed and URL-decoded. The key gets the same space-to-'+' treatment as
		/// in S121 and sets Isoauthencryptado.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			AV25i = 1;
			while ( ( AV25i <= AV57CountParameters ) )
			{
				AV19FullParam = ((string)AV9aParameters.Item(AV25i));
				GXt_objcol_svchar4 = AV47VarReg;
				new gamsplitparm(context ).execute(  AV19FullParam, out  GXt_objcol_svchar4) ;
				AV47VarReg = GXt_objcol_svchar4;
				if ( AV47VarReg.Count > 1 )
				{
					AV48ParmName = StringUtil.Lower( (string)(AV47VarReg.Item(1)));
					AV36ParmValue = StringUtil.Trim( (string)(AV47VarReg.Item(2)));
					GXt_char1 = AV36ParmValue;
					new gamurldecode(context ).execute(  AV36ParmValue, out  GXt_char1) ;
					AV36ParmValue = GXt_char1;
					if ( StringUtil.StrCmp(AV48ParmName, "client_id") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "client_secret") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "repository") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "code") == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV36ParmValue;
					}
					else if ( StringUtil.StrCmp(AV48ParmName, "key") == 0 )
					{
						AV36ParmValue = StringUtil.StringReplace( AV36ParmValue, " ", "+");
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV36ParmValue;
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
					}
				}
				AV25i = (short)(AV25i+1);
			}
		}

		/// <summary>
		/// S171 matches the client id to an application or to a remote authentication. In
		/// identity-provider mode it loads the application and, on the server side, checks remote
		/// authentication, sets the IdP type and decrypts any key. Otherwise it loads the
		/// repository, and for miniapp or signout loads the application and its miniapp
		/// authentication type name. For other modes, a request that is not external OAuth must
		/// match the client id of a GAMRemote authentication, or error 3 is added.
		/// </summary>
		protected void S171( )
		{
			/* 'VALIDORIGINTYPEOAUTH' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("Parm_ClientId", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidOriginTypeOAuth", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider )
			{
				// Nothing is done after an earlier error or for expire requests.
				if ( ( AV16Errors.Count == 0 ) && ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "expire") != 0 ) )
				{
					new gamgetapplicationbyclientid(context ).execute(  AV14CacheRepository,  AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid, out  AV12Application, out  AV16Errors) ;
					if ( ( AV16Errors.Count == 0 ) && ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 ) )
					{
						// When the application does not allow remote authentication, error 230 is
						// added with the application client id. When it does and its local login
						// URL starts with "auth:", the allowed authentication types are checked
						// and Idptype becomes 2, with Isoauthexternal false only for a GAMRemote
						// type. A login URL without that prefix changes nothing.
						if ( AV12Application.gxTpr_Clientallowremoteauthentication )
						{
							if ( StringUtil.StartsWith( AV12Application.gxTpr_Clientlocalloginurl, "auth:") )
							{
								new gamvalidauthtypesidploginto(context ).execute(  AV14CacheRepository,  AV12Application.gxTpr_Clientlocalloginurl,  AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_authenticationtypename, out  AV13AuthenticationType, out  AV16Errors) ;
								if ( AV16Errors.Count == 0 )
								{
									AV20GAMExternalAuthenticatinInputSDT.gxTpr_Idptype = 2;
									if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
									{
										AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal = false;
									}
									else
									{
										AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal = true;
									}
								}
							}
							else
							{
							}
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 230;
							AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV12Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
							AV16Errors.Add(AV15Error, 0);
						}
						// With no errors, the application is attached to the input SDT. A request
						// key is decrypted by S211 with the application encryption key, or error
						// 231 is added when the application has none. Finally, an auth request has
						// its redirect URI checked by gamvalidappclientcallbackurl, whose out
						// argument replaces the errors.
						if ( AV16Errors.Count == 0 )
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV12Application;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Application.gxTpr_Clientencryptionkey)) )
								{
									AV11AppCliEncKey = AV12Application.gxTpr_Clientencryptionkey;
									/* Execute user subroutine: 'DECRYPTPARAMETERS' */
									S211 ();
									if (returnInSub) return;
								}
								else
								{
									AV15Error = new SdtErrorSDT(context);
									AV15Error.gxTpr_Code = 231;
									AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
									AV16Errors.Add(AV15Error, 0);
								}
							}
							if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "auth") == 0 )
							{
								new gamvalidappclientcallbackurl(context ).execute(  AV14CacheRepository,  AV12Application,  AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, out  AV16Errors) ;
							}
						}
					}
				}
			}
			else
			{
				// The non-IdP path first loads the repository named by Parm_repository, replacing
				// AV14CacheRepository and the errors.
				GXt_char1 = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
				new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  GXt_char1, out  AV14CacheRepository, out  AV16Errors) ;
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char1;
				if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "miniapp") == 0 ) || ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) )
				{
					new gamgetapplicationbyclientid(context ).execute(  AV14CacheRepository,  AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid, out  AV12Application, out  AV16Errors) ;
					if ( AV16Errors.Count == 0 )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV12Application;
						// The miniapp user authentication type name becomes
						// AV55AuthenticationTypeName, which ExecutePrivate later hands to S191.
						AV55AuthenticationTypeName = AV12Application.gxTpr_Miniappuserauthenticationtypename;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") != 0 )
					{
						if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthexternal )
						{
							AV32isOKAuthType = false;
							AV88GXV1 = 1;
							// A linear search over the repository authentications looks for a
							// GAMRemote entry whose client id equals Parm_clientid. The loop stops
							// at the first match, so AV13AuthenticationType is left on the
							// matching item, or on the last item when none matches.
							while ( AV88GXV1 <= AV14CacheRepository.gxTpr_Authentications.Count )
							{
								AV13AuthenticationType = ((SdtCacheRepository_Authentication)AV14CacheRepository.gxTpr_Authentications.Item(AV88GXV1));
								if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
								{
									if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid, AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid) == 0 )
									{
										AV32isOKAuthType = true;
										if (true) break;
									}
								}
								AV88GXV1 = (int)(AV88GXV1+1);
							}
							if ( ! AV32isOKAuthType )
							{
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 3;
								AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
								AV16Errors.Add(AV15Error, 0);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// S181 loads the stored client state for Parm_state, restores the repository, connection
		/// and application recorded with it, and fills missing request values from it. The load
		/// happens outside identity-provider mode, for states starting with "SLO", or in
		/// identity-provider mode when the client is returning or the server-IP flag is 2.
		/// Otherwise the routine only records the state value.
		/// </summary>
		protected void S181( )
		{
			/* 'VALIDSTATEINDB' Routine */
			returnInSub = false;
			AV33APIStateClientPar.gxTpr_Gamtokenstate = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("GAMTokenState", AV33APIStateClientPar.gxTpr_Gamtokenstate);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidStateInDB", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			AV61LoadState = false;
			if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider || StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "SLO") )
			{
				AV61LoadState = true;
			}
			else
			{
				if ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isreturnfromclient || ( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 2 ) )
				{
					AV61LoadState = true;
				}
			}
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("LoadState", AV61LoadState);
				new GeneXus.Core.genexus.common.SdtLog(context).write("LoadState", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			if ( AV61LoadState )
			{
				// The state service is called with "get" for states starting with "SLOInt" and for
				// oauth sign-outs, and with "gem" otherwise. The repository and state objects are
				// passed by ref and may be replaced.
				if ( ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "SLOInt") ) || ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "oauth") == 0 ) && ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) ) )
				{
					AV59GAMWebSessionModes = "get";
				}
				else
				{
					AV59GAMWebSessionModes = "gem";
				}
				new gamstateclientapi(context ).execute(  AV59GAMWebSessionModes, ref  AV14CacheRepository, ref  AV33APIStateClientPar, out  AV17Errors2) ;
				// The service errors arrive in AV17Errors2 and gamconcaterrors appends them to
				// AV16Errors. Errors collected earlier are therefore kept here, unlike with the
				// out-argument calls elsewhere.
				new gamconcaterrors(context ).execute( ref  AV16Errors,  AV17Errors2) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33APIStateClientPar.gxTpr_Errorurl)) )
				{
					new setrepositoryerrorsurl_internal(context ).execute(  AV14CacheRepository.gxTpr_Enabletracing,  AV33APIStateClientPar.gxTpr_Errorurl);
				}
				AV43SessionType = AV33APIStateClientPar.gxTpr_Sessiontype;
				// A positive tracing level in the general settings overrides the repository's own
				// level for the rest of the run.
				if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					AV14CacheRepository.gxTpr_Enabletracing = AV8GAMGeneralSettingSDT.gxTpr_Enabletracing;
				}
				// Parm_repository is rewritten from the repository now in AV14CacheRepository,
				// which the state service may have replaced.
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV14CacheRepository.gxTpr_Guid;
				// The connection named in the stored state is selected, and its errors are
				// appended the same way.
				new setconnection_internal(context ).execute(  false,  AV33APIStateClientPar.gxTpr_Connectionname, out  AV31isOK, out  AV17Errors2) ;
				new gamconcaterrors(context ).execute( ref  AV16Errors,  AV17Errors2) ;
				if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "cache") != 0 )
				{
					// The application id stored with the state drives S201. AV63AppClientID is
					// passed too, and it is blank unless S141 set it earlier in the run.
					AV64ApplicationId = AV33APIStateClientPar.gxTpr_Applicationid;
					/* Execute user subroutine: 'VALIDAPPLICATION' */
					S201 ();
					if (returnInSub) return;
					if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV83GAMDictionary = new SdtGAMDictionary(context);
						AV83GAMDictionary.set("APIStateClientPar", AV33APIStateClientPar);
						AV83GAMDictionary.set("RepositoryGUID", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
						AV83GAMDictionary.set("ApplicationGUID", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Guid);
						AV83GAMDictionary.set("Errors", AV16Errors);
						new GeneXus.Core.genexus.common.SdtLog(context).write("ValidStateInDB-After-SetConnectionInternal", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
					}
					// Logout types 2 and 3, the values S141 can store, put the request back into
					// identity-provider mode and lift a server-IP flag of 0 to 1.
					if ( ( AV33APIStateClientPar.gxTpr_Logouttype == 2 ) || ( AV33APIStateClientPar.gxTpr_Logouttype == 3 ) )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isidentityprovider = true;
						if ( 0 == AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip )
						{
							AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
						}
					}
					// A missing client id is taken from the application that S201 attached.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid)) )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientid;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype)) && AV33APIStateClientPar.gxTpr_Isidentityprovider )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype = "oauth";
					}
					if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue, "signout") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi)) )
					{
						if ( StringUtil.StrCmp(StringUtil.Substring( AV12Application.gxTpr_Environment.gxTpr_Url, StringUtil.Len( AV12Application.gxTpr_Environment.gxTpr_Url), 1), "/") == 0 )
						{
							AV62ServerURL = StringUtil.Substring( AV12Application.gxTpr_Environment.gxTpr_Url, 1, StringUtil.Len( AV12Application.gxTpr_Environment.gxTpr_Url)-1);
						}
						else
						{
							AV62ServerURL = AV12Application.gxTpr_Environment.gxTpr_Url;
						}
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Format( "%1/oauth/gam/signout", AV62ServerURL, "", "", "", "", "", "", "", "");
					}
				}
			}
		}

		/// <summary>
		/// S201 does nothing when errors exist. Otherwise gamgetcacheapplicationdata loads the
		/// application using AV64ApplicationId and AV63AppClientID. An empty GUID adds error 39 and
		/// a revoke date other than DateTime.MinValue adds error 111, so only an unrevoked
		/// application is attached to the input SDT.
		/// </summary>
		protected void S201( )
		{
			/* 'VALIDAPPLICATION' Routine */
			returnInSub = false;
			if ( AV16Errors.Count == 0 )
			{
				if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-ValidApplication", "$genexus.security.api."+AV84Pgmname, 5);
				}
				GXt_SdtApplicationSDT5 = AV12Application;
				new gamgetcacheapplicationdata(context ).execute(  AV14CacheRepository,  AV64ApplicationId,  "",  AV63AppClientID, ref  GXt_SdtApplicationSDT5) ;
				AV12Application = GXt_SdtApplicationSDT5;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Application.gxTpr_Guid)) )
				{
					if ( DateTime.MinValue == AV12Application.gxTpr_Clientrevoked )
					{
						AV20GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV12Application;
					}
					else
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 111;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 39;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
		}

		/// <summary>
		/// S221 confirms a login returning from an external provider. Parm_state must equal the
		/// state held in AV33APIStateClientPar, with an extra session-type check for two state
		/// forms. The state prefix then selects which response fields count as success and which
		/// error code is reported. A state mismatch adds error 530.
		/// </summary>
		protected void S221( )
		{
			/* 'LOGINFROMEXTERNALIDPS' Routine */
			returnInSub = false;
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("Parm_State", AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state);
				AV83GAMDictionary.set("GAMTokenState", AV33APIStateClientPar.gxTpr_Gamtokenstate);
				new GeneXus.Core.genexus.common.SdtLog(context).write("Start_Sub-LoginFromExternalIDPs", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			AV49isGAMTokenStateOK = false;
			// Substring is 1-based, so characters 4 to 6 are tested; for "XYZSTD42" that is "STD".
			// "STD" also needs session type 1 and a non-blank stored state, "OAU" needs session
			// type 3, and any other value only needs equality.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "STD") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV33APIStateClientPar.gxTpr_Gamtokenstate) == 0 ) && ( AV33APIStateClientPar.gxTpr_Sessiontype == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV33APIStateClientPar.gxTpr_Gamtokenstate)) )
				{
					AV49isGAMTokenStateOK = true;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 530;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.Substring( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, 4, 3), "OAU") == 0 )
			{
				if ( ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV33APIStateClientPar.gxTpr_Gamtokenstate) == 0 ) && ( AV33APIStateClientPar.gxTpr_Sessiontype == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV33APIStateClientPar.gxTpr_Gamtokenstate)) )
				{
					AV49isGAMTokenStateOK = true;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 530;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, AV33APIStateClientPar.gxTpr_Gamtokenstate) == 0 )
				{
					AV49isGAMTokenStateOK = true;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 530;
					AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
					if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
					{
						AV83GAMDictionary = new SdtGAMDictionary(context);
						AV83GAMDictionary.set("Errors", AV16Errors);
						new GeneXus.Core.genexus.common.SdtLog(context).write("LoginFromExternalIDPs-State-NotFound", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
					}
				}
			}
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("isGAMTokenStateOK", AV49isGAMTokenStateOK);
				new GeneXus.Core.genexus.common.SdtLog(context).write("LoginFromExternalIDPs", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
			if ( AV49isGAMTokenStateOK )
			{
				// A matching state turns the request into an auth response, whatever
				// Origintypevalue held before.
				AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintypevalue = "auth";
				// Prefix APP succeeds with an access code and no response error. Otherwise error
				// 203 is added, described by the error code ("user_cancelled_authorize" maps to
				// message 139), or by AV37Response when no description was found.
				if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "APP") )
				{
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							if ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode, "user_cancelled_authorize") == 0 )
							{
								AV50ErrorDsc = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)139);
							}
							else
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
							}
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV37Response;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 203;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "FBK") )
				{
					// FBK and GOO follow the same rule as APP with their own codes, 131 and 205,
					// preferring Parm_errordsc over the raw code. FBK falls back to Param_fulll,
					// and GOO maps "access_denied" in any letter case to message 139.
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
							}
							else
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
							}
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Param_fulll;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 131;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "GOO") )
				{
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
							}
							else
							{
								if ( StringUtil.StrCmp(StringUtil.Lower( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode), "access_denied") == 0 )
								{
									AV50ErrorDsc = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)139);
								}
								else
								{
									AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
								}
							}
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV37Response;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 205;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "GRE") )
				{
					// GRE also accepts an encrypted key instead of an access code. A numeric error
					// code with a known message is added as that error. Otherwise, and also when
					// no code came at all, error 273 is added with the authentication type
					// description and the raw code or AV37Response.
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) ) )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							AV56ErrorCode = (short)(NumberUtil.Val( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode, "."));
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = AV56ErrorCode;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Error.gxTpr_Message)) )
							{
								AV16Errors.Add(AV15Error, 0);
							}
							else
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode;
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
								{
									AV50ErrorDsc = AV37Response;
								}
								AV15Error = new SdtErrorSDT(context);
								AV15Error.gxTpr_Code = 273;
								AV15Error.gxTpr_Message = StringUtil.Trim( AV50ErrorDsc);
								AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
								AV16Errors.Add(AV15Error, 0);
							}
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 273;
							AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV37Response), "", "", "", "", "", "", "");
							AV16Errors.Add(AV15Error, 0);
						}
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "OA2") )
				{
					// OA2, SML (or a saml origin) and WEC fail only when Isresponseerror is set,
					// reporting 283, 683 and 283 respectively, with Parm_errordsc or AV37Response
					// as the detail.
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
						{
							AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV37Response;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 283;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "SML") || ( StringUtil.StrCmp(AV20GAMExternalAuthenticatinInputSDT.gxTpr_Origintype, "saml") == 0 ) )
				{
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
						{
							AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV37Response;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 683;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "TWT") )
				{
					// TWT needs an oauth_token and, with it, an oauth_verifier. A token without a
					// verifier adds error 96, while a response error or a missing token adds 297.
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken)) )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier)) )
						{
						}
						else
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 96;
							AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
							{
								AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
							}
							else
							{
								AV50ErrorDsc = StringUtil.Trim( AV37Response);
							}
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 297;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else if ( StringUtil.StartsWith( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "WEC") )
				{
					if ( ! AV20GAMExternalAuthenticatinInputSDT.gxTpr_Isresponseerror )
					{
					}
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc)) )
						{
							AV50ErrorDsc = AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc;
						}
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50ErrorDsc)) )
						{
							AV50ErrorDsc = AV37Response;
						}
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 283;
						AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV13AuthenticationType.gxTpr_Description, StringUtil.Trim( AV50ErrorDsc), "", "", "", "", "", "", "");
						AV16Errors.Add(AV15Error, 0);
					}
				}
				else
				{
					// Any other prefix adds error 93 with the state in the message.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 93;
					AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV20GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
			if ( ( AV14CacheRepository.gxTpr_Enabletracing > 0 ) && new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
			{
				AV83GAMDictionary = new SdtGAMDictionary(context);
				AV83GAMDictionary.set("Errors", AV16Errors);
				new GeneXus.Core.genexus.common.SdtLog(context).write("End_Sub-LoginFromExternalIDPs", "$genexus.security.api."+AV84Pgmname, 5, AV83GAMDictionary.tojsonstring());
			}
		}

		/// <summary>
		/// cleanup closes the cursors, closes connections only when this instance created its own
		/// context, and then ends the program through ExitApp.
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
		/// initialize gives the working fields fresh values and builds pr_default, tying each
		/// cursor of the __default helper to the arrays that receive its columns. It runs from
		/// execute after the arguments are stored.
		/// </summary>
		public override void initialize( )
		{
			AV13AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV33APIStateClientPar = new SdtAPIStateClientParSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV83GAMDictionary = new SdtGAMDictionary(context);
			AV84Pgmname = "";
			AV55AuthenticationTypeName = "";
			AV15Error = new SdtErrorSDT(context);
			AV74ExternalToken = "";
			AV66GUIDRepServer = "";
			AV63AppClientID = "";
			AV71SesAutTypeName = "";
			AV69ServerToken = "";
			AV72TokenSSORest = "";
			AV65GAMArraySpecialToken = new GxSimpleCollection<string>();
			P00UQ2_A276SesToken = new string[] {""} ;
			P00UQ2_A1RepId = new int[1] ;
			P00UQ2_A1093SesAutTypeName = new string[] {""} ;
			P00UQ2_n1093SesAutTypeName = new bool[] {false} ;
			P00UQ2_A1031SesAppId = new long[1] ;
			P00UQ2_n1031SesAppId = new bool[] {false} ;
			P00UQ2_A286UserGUID = new string[] {""} ;
			P00UQ2_n286UserGUID = new bool[] {false} ;
			P00UQ2_A534SesExtToken = new string[] {""} ;
			P00UQ2_A1067SesExtToken2 = new string[] {""} ;
			P00UQ2_n1067SesExtToken2 = new bool[] {false} ;
			A276SesToken = "";
			A1093SesAutTypeName = "";
			A286UserGUID = "";
			A534SesExtToken = "";
			A1067SesExtToken2 = "";
			AV77USerGUID = "";
			AV68ParentToken = "";
			P00UQ3_A1RepId = new int[1] ;
			P00UQ3_A1067SesExtToken2 = new string[] {""} ;
			P00UQ3_n1067SesExtToken2 = new bool[] {false} ;
			P00UQ3_A276SesToken = new string[] {""} ;
			P00UQ3_A1093SesAutTypeName = new string[] {""} ;
			P00UQ3_n1093SesAutTypeName = new bool[] {false} ;
			P00UQ3_A1031SesAppId = new long[1] ;
			P00UQ3_n1031SesAppId = new bool[] {false} ;
			P00UQ3_A286UserGUID = new string[] {""} ;
			P00UQ3_n286UserGUID = new bool[] {false} ;
			P00UQ3_A534SesExtToken = new string[] {""} ;
			P00UQ3_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00UQ3_A82SesSts = new string[] {""} ;
			A80SesDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			AV12Application = new SdtApplicationSDT(context);
			P00UQ4_A534SesExtToken = new string[] {""} ;
			P00UQ4_A1031SesAppId = new long[1] ;
			P00UQ4_n1031SesAppId = new bool[] {false} ;
			P00UQ4_A286UserGUID = new string[] {""} ;
			P00UQ4_n286UserGUID = new bool[] {false} ;
			P00UQ4_A276SesToken = new string[] {""} ;
			P00UQ4_A1RepId = new int[1] ;
			AV51MasterAuthRepositoryGUID = "";
			AV19FullParam = "";
			AV47VarReg = new GxSimpleCollection<string>();
			AV48ParmName = "";
			AV36ParmValue = "";
			AV11AppCliEncKey = "";
			AV38ResponseEnc = "";
			AV10aParametersEnc = new GxSimpleCollection<string>();
			AV24HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			GXt_objcol_svchar4 = new GxSimpleCollection<string>();
			GXt_char1 = "";
			AV59GAMWebSessionModes = "";
			AV17Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV62ServerURL = "";
			GXt_SdtApplicationSDT5 = new SdtApplicationSDT(context);
			AV50ErrorDsc = "";
			AV37Response = "";
			// The buffer arrays are listed per cursor in the exact order getResults fills them.
			// Cursor indexes 0, 1 and 2 are P00UQ2, P00UQ3 and P00UQ4, as used by
			// pr_default.execute in S141.
			pr_default = new DataStoreProvider(context, new gamexternalauthenticationinputvalidparam__default(),
				new Object[][] {
					new Object[] {
					P00UQ2_A276SesToken, P00UQ2_A1RepId, P00UQ2_A1093SesAutTypeName, P00UQ2_n1093SesAutTypeName, P00UQ2_A1031SesAppId, P00UQ2_n1031SesAppId, P00UQ2_A286UserGUID, P00UQ2_n286UserGUID, P00UQ2_A534SesExtToken, P00UQ2_A1067SesExtToken2,
					P00UQ2_n1067SesExtToken2
					}
					, new Object[] {
					P00UQ3_A1RepId, P00UQ3_A1067SesExtToken2, P00UQ3_n1067SesExtToken2, P00UQ3_A276SesToken, P00UQ3_A1093SesAutTypeName, P00UQ3_n1093SesAutTypeName, P00UQ3_A1031SesAppId, P00UQ3_n1031SesAppId, P00UQ3_A286UserGUID, P00UQ3_n286UserGUID,
					P00UQ3_A534SesExtToken, P00UQ3_A80SesDate, P00UQ3_A82SesSts
					}
					, new Object[] {
					P00UQ4_A534SesExtToken, P00UQ4_A1031SesAppId, P00UQ4_n1031SesAppId, P00UQ4_A286UserGUID, P00UQ4_n286UserGUID, P00UQ4_A276SesToken, P00UQ4_A1RepId
					}
				}
			);
			AV84Pgmname = "GAMExternalAuthenticationInputValidParam";
			AV84Pgmname = "GAMExternalAuthenticationInputValidParam";
		}

		/// <summary>
		/// Holds the parameter count as a short. A count above 32767 wraps when cast, and the
		/// parsing loops then run zero times.
		/// </summary>
		private short AV57CountParameters ;
		private short AV75GAMLogoutType ;
		private short AV87GXLvl347 ;
		private short GXt_int3 ;
		private short AV25i ;
		private short AV80index ;
		private short AV43SessionType ;
		private short AV56ErrorCode ;
		private int A1RepId ;
		private int AV88GXV1 ;
		private long AV64ApplicationId ;
		private long A1031SesAppId ;
		private long AV70SesAppId ;
		private string AV84Pgmname ;
		private string AV55AuthenticationTypeName ;
		private string AV66GUIDRepServer ;
		private string AV63AppClientID ;
		private string AV71SesAutTypeName ;
		private string A276SesToken ;
		private string A1093SesAutTypeName ;
		private string A286UserGUID ;
		private string A534SesExtToken ;
		private string AV77USerGUID ;
		private string AV68ParentToken ;
		private string A82SesSts ;
		private string AV51MasterAuthRepositoryGUID ;
		private string AV11AppCliEncKey ;
		private string GXt_char1 ;
		private string AV59GAMWebSessionModes ;
		private DateTime A80SesDate ;
		/// <summary>
		/// Set while parsing, read by S111 to choose defaults, and reset at the start of
		/// ExecutePrivate.
		/// </summary>
		private bool AV23hasState ;
		private bool AV22hasServer_ip ;
		private bool AV21hasFirst_call ;
		/// <summary>
		/// Early-exit signal: each subroutine clears it on entry, and each caller checks it right
		/// after the call.
		/// </summary>
		private bool returnInSub ;
		private bool AV67isSSORest ;
		private bool GXt_boolean2 ;
		private bool n1093SesAutTypeName ;
		private bool n1031SesAppId ;
		private bool n286UserGUID ;
		private bool n1067SesExtToken2 ;
		private bool AV52isValidAuthType ;
		private bool AV32isOKAuthType ;
		private bool AV61LoadState ;
		private bool AV31isOK ;
		private bool AV49isGAMTokenStateOK ;
		private string AV74ExternalToken ;
		private string AV69ServerToken ;
		private string AV72TokenSSORest ;
		private string A1067SesExtToken2 ;
		private string AV19FullParam ;
		private string AV48ParmName ;
		private string AV36ParmValue ;
		private string AV38ResponseEnc ;
		private string AV62ServerURL ;
		private string AV50ErrorDsc ;
		private string AV37Response ;
		private GeneXus.Http.Server.GxHttpRequest AV24HttpRequest ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheRepository aP0_CacheRepository ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
		private GxSimpleCollection<string> AV9aParameters ;
		private SdtCacheRepository_Authentication AV13AuthenticationType ;
		private SdtAPIStateClientParSDT AV33APIStateClientPar ;
		private SdtGAMExternalAuthenticatinInputSDT AV20GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticatinInputSDT aP5_GAMExternalAuthenticatinInputSDT ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtGAMDictionary AV83GAMDictionary ;
		private SdtErrorSDT AV15Error ;
		private GxSimpleCollection<string> AV65GAMArraySpecialToken ;
		private IDataStoreProvider pr_default ;
		private string[] P00UQ2_A276SesToken ;
		private int[] P00UQ2_A1RepId ;
		private string[] P00UQ2_A1093SesAutTypeName ;
		private bool[] P00UQ2_n1093SesAutTypeName ;
		private long[] P00UQ2_A1031SesAppId ;
		private bool[] P00UQ2_n1031SesAppId ;
		private string[] P00UQ2_A286UserGUID ;
		private bool[] P00UQ2_n286UserGUID ;
		private string[] P00UQ2_A534SesExtToken ;
		private string[] P00UQ2_A1067SesExtToken2 ;
		private bool[] P00UQ2_n1067SesExtToken2 ;
		private int[] P00UQ3_A1RepId ;
		private string[] P00UQ3_A1067SesExtToken2 ;
		private bool[] P00UQ3_n1067SesExtToken2 ;
		private string[] P00UQ3_A276SesToken ;
		private string[] P00UQ3_A1093SesAutTypeName ;
		private bool[] P00UQ3_n1093SesAutTypeName ;
		private long[] P00UQ3_A1031SesAppId ;
		private bool[] P00UQ3_n1031SesAppId ;
		private string[] P00UQ3_A286UserGUID ;
		private bool[] P00UQ3_n286UserGUID ;
		private string[] P00UQ3_A534SesExtToken ;
		private DateTime[] P00UQ3_A80SesDate ;
		private string[] P00UQ3_A82SesSts ;
		private SdtApplicationSDT AV12Application ;
		private string[] P00UQ4_A534SesExtToken ;
		private long[] P00UQ4_A1031SesAppId ;
		private bool[] P00UQ4_n1031SesAppId ;
		private string[] P00UQ4_A286UserGUID ;
		private bool[] P00UQ4_n286UserGUID ;
		private string[] P00UQ4_A276SesToken ;
		private int[] P00UQ4_A1RepId ;
		private GxSimpleCollection<string> AV47VarReg ;
		private GxSimpleCollection<string> AV10aParametersEnc ;
		private GxSimpleCollection<string> GXt_objcol_svchar4 ;
		private SdtApplicationSDT GXt_SdtApplicationSDT5 ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors2 ;
		private SdtCacheRepository_Authentication aP3_AuthenticationType ;
		private SdtAPIStateClientParSDT aP4_APIStateClientPar ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	}

	/// <summary>
	/// Holds the SQL for the three SESSION lookups and maps their result columns into the buffers
	/// handed to pr_default.
	/// </summary>
	public class gamexternalauthenticationinputvalidparam__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so that the static definitions exist. The ForEachCursor
		/// order fixes the cursor indexes 0, 1 and 2.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Shared by all instances and built on first use by cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00UQ2;
				 prmP00UQ2 = new Object[] {
				 new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV69ServerToken",GXType.VarChar,2048,0)
				 };
				 Object[] prmP00UQ3;
				 prmP00UQ3 = new Object[] {
				 new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV74ExternalToken",GXType.VarChar,350,0)
				 };
				 Object[] prmP00UQ4;
				 prmP00UQ4 = new Object[] {
				 new ParDef("AV77USerGUID",GXType.VarChar,40,0) ,
				 new ParDef("AV12Application__Id",GXType.Int64,10,0) ,
				 new ParDef("AV69ServerToken",GXType.VarChar,2048,0)
				 };
				 // P00UQ2 finds a session by repository id and session token. P00UQ3 finds one by
				 // repository id and second external token, also returning its date and status.
				 // P00UQ4 finds sessions of a user in an application whose token differs from the
				 // given one. All values reach the queries as parameters.
				 def = new CursorDef[] {
					 new CursorDef("P00UQ2", "SELECT [SesToken], [RepId], [SesAutTypeName], [SesAppId], [UserGUID], [SesExtToken], [SesExtToken2] FROM [SESSION] WHERE [RepId] = @AV14CacheRepository__Id and [SesToken] = @AV69ServerToken", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UQ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00UQ3", "SELECT [RepId], [SesExtToken2], [SesToken], [SesAutTypeName], [SesAppId], [UserGUID], [SesExtToken], [SesDate], [SesSts] FROM [SESSION] WHERE [RepId] = @AV14CacheRepository__Id and [SesExtToken2] = @AV74ExternalToken", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UQ3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00UQ4", "SELECT [SesExtToken], [SesAppId], [UserGUID], [SesToken], [RepId] FROM [SESSION] WHERE ([UserGUID] = @AV77USerGUID and [SesAppId] = @AV12Application__Id) AND ([SesToken] <> @AV69ServerToken)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UQ4,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer. After each nullable column, a wasNull
		/// flag goes into the next buffer, matching the n-prefixed fields in S141. Fixed-width
		/// columns are read with getString and a length, and variable ones with getVarchar.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 512);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((string[]) buf[9])[0] = rslt.getString(7, 350);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 350);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 512);
					((string[]) buf[4])[0] = rslt.getString(4, 40);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getVarchar(7);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
					((string[]) buf[12])[0] = rslt.getString(9, 1);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 512);
					((int[]) buf[6])[0] = rslt.getInt(5);
					break;
			}
		}
	}

}
