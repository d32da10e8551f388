/*
 * Validates, stores and loads the settings of an OAuth 2.0 authentication type, translating
 * between a structured OAuth SDT and the flat list of id/token/value properties kept on the
 * authentication type SDT. The API mode string picks the path. Insert and Update normalize and
 * check the input, collect coded errors, and flatten the OAuth SDT into properties when no check
 * fails. Display either fills defaults from an initializer procedure for blank or initializer
 * names, or rebuilds the OAuth SDT from the stored properties after gamauthenticationtypeapi has
 * run. Both SDTs and the error list are held in fields during the run and copied back to the ref
 * and out parameters, with optional debug tracing at start and end.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object for one OAuth 2.0 authentication-type request. Inputs, outputs and working
	/// values all live in instance fields, so execute and the S subroutines share them without
	/// passing parameters, and every step of a run reads what the previous step left in those
	/// fields.
	/// </summary>
	public class authenticationtypeoauth20api_internal : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own GxContext, loads the data stores into it and marks the
		/// instance as main, which later makes cleanup close that context's connections.
		/// </summary>
		public authenticationtypeoauth20api_internal( )
		{
			context = new GxContext( );
			// Data stores are loaded into the new context before any step uses it, since nothing
			// else in this class loads them for a context it created.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested form: reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close the connections of a context that the caller keeps using.
		/// </summary>
		public authenticationtypeoauth20api_internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. The mode string selects the path in ExecutePrivate; the two
		/// SDTs are passed by ref because the run edits them (trims, defaults, appended properties)
		/// and because gamauthenticationtypeapi may hand back another authentication type object.
		/// The error collection always comes back through the out parameter.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_APIMode ,
							 ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
							 ref SdtAuthenticationOAuth20SDT aP3_AuthenticationOAuth20 ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			// The mode is kept as given; later tests compare it exactly with "Insert", "Update"
			// and "Display", so any other spelling or casing skips validation and display
			// handling.
			this.AV9APIMode = aP1_APIMode;
			this.AV10AuthenticationType = aP2_AuthenticationType;
			this.AV24AuthenticationOAuth20 = aP3_AuthenticationOAuth20;
			// A new error collection is built for each call, so errors never carry over from an
			// earlier call on the same instance.
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run after the parameters are stored and before ExecutePrivate: it
			// re-creates AV17Errors and resets the include-list strings, but leaves the four input
			// fields alone.
			initialize();
			ExecutePrivate();
			// Copied back after the run so the caller receives whichever object the field holds at
			// the end, including one returned by gamauthenticationtypeapi through its ref
			// parameter, not only in-place edits.
			aP2_AuthenticationType=this.AV10AuthenticationType;
			aP3_AuthenticationOAuth20=this.AV24AuthenticationOAuth20;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Overload that returns the error collection instead of exposing it as an out parameter.
		/// It delegates to execute, parking the out value in the aP4_Errors field, and returns
		/// AV17Errors, which holds the same result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_APIMode ,
														 ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
														 ref SdtAuthenticationOAuth20SDT aP3_AuthenticationOAuth20 )
		{
			execute(aP0_CacheRepository, aP1_APIMode, ref aP2_AuthenticationType, ref aP3_AuthenticationOAuth20, out aP4_Errors);
			return AV17Errors ;
		}

		/// <summary>
		/// Same parameter handling as execute, but the work is handed to SubmitImpl instead of
		/// calling initialize and ExecutePrivate here; the ref and out parameters are refilled from
		/// the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_APIMode ,
								   ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
								   ref SdtAuthenticationOAuth20SDT aP3_AuthenticationOAuth20 ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV9APIMode = aP1_APIMode;
			this.AV10AuthenticationType = aP2_AuthenticationType;
			this.AV24AuthenticationOAuth20 = aP3_AuthenticationOAuth20;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_AuthenticationType=this.AV10AuthenticationType;
			aP3_AuthenticationOAuth20=this.AV24AuthenticationOAuth20;
			aP4_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Main flow. Order matters: input is normalized and validated first, the OAuth SDT is
		/// flattened into properties only when no error was found, Display requests are checked for
		/// initializer names, and only then is gamauthenticationtypeapi called. Errors accumulate
		/// in AV17Errors instead of stopping at the first one, so one Insert or Update reports
		/// every failed check at once.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The start trace is written only when the cache repository enables tracing with a
			// value above zero and the log reports debug enabled; both conditions are checked
			// again for the end trace.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new SdtLog(context).isdebugenabled() )
				{
					AV28GAMDictionary = new SdtGAMDictionary(context);
					// The four inputs are serialized into a JSON dictionary as Parm1 to Parm4,
					// with the cache repository reduced to its Id instead of the whole object.
					AV28GAMDictionary.set("Parm1", AV14CacheRepository.gxTpr_Id);
					AV28GAMDictionary.set("Parm2", AV9APIMode);
					AV28GAMDictionary.set("Parm3", AV10AuthenticationType);
					AV28GAMDictionary.set("Parm4", AV24AuthenticationOAuth20);
					// The method key is a fixed prefix plus AV29Pgmname, which initialize sets, so
					// start and end entries share the same key; level 5 is passed for both.
					new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV29Pgmname, (short)(5), AV28GAMDictionary.tojsonstring());
				}
			}
			// Trimmed in every mode, including Display, before the name is tested for blank or
			// compared with initializer names below.
			AV10AuthenticationType.gxTpr_Name = StringUtil.Trim( AV10AuthenticationType.gxTpr_Name);
			// Validation and flattening run only for the exact strings "Insert" and "Update"; any
			// other mode goes straight to the Display check and the gamauthenticationtypeapi call.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 || StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
				{
					// Only Insert turns spaces into dashes, and it does so after the trim, so " My
					// Provider " becomes "My-Provider"; Update keeps the name as sent apart from
					// the trim.
					AV10AuthenticationType.gxTpr_Name = StringUtil.StringReplace( AV10AuthenticationType.gxTpr_Name, " ", "-");
				}
				AV10AuthenticationType.gxTpr_Description = StringUtil.Trim( AV10AuthenticationType.gxTpr_Description);
				// A blank function id defaults to "OnlyAuthentication" before the roles URL check
				// further down, so a blank id never triggers the "AuthenticationAndRoles" rule.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Functionid)) )
				{
					AV10AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
				}
				// Each failed check appends a new ErrorSDT whose message is looked up by its
				// numeric code in the error-message domain; a blank client id value gives code
				// 243.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientid_value)) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 243;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// A blank redirect URL value gives code 245, independent of the client id check
				// above.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_value)) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 245;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// The two OpenID Connect checks apply only when OIDC is enabled and ID-token
				// validation is on; with either flag off, no certificate, discovery or issuer
				// setting is demanded here.
				if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
				{
					if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken )
					{
						// Code 517 needs both sources missing: a certificate path or a discovery
						// URL alone is enough to pass.
						if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename)) && string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl)) )
						{
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 517;
							AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
							AV17Errors.Add(AV16Error, 0);
						}
						// The issuer URL is required on its own whenever ID tokens are validated,
						// whether or not a discovery URL is set; blank gives code 518.
						if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl)) )
						{
							AV16Error = new SdtErrorSDT(context);
							AV16Error.gxTpr_Code = 518;
							AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
							AV17Errors.Add(AV16Error, 0);
						}
					}
				}
				if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable )
				{
					// With PKCE on, a challenge length below 32 gives code 526. S111 fills 40 when
					// the stored length is 0, so a type loaded by Display and sent back on Update
					// passes unless a nonzero length below 32 was stored or typed.
					if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge < 32 )
					{
						AV16Error = new SdtErrorSDT(context);
						AV16Error.gxTpr_Code = 526;
						AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
						AV17Errors.Add(AV16Error, 0);
					}
				}
				// OIDC enabled while the scope parameter is not included in the authorize request
				// gives code 262; with OIDC off the scope include flag is not checked.
				if ( ! AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include && AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 262;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// The user-info URL may be blank only when OIDC is enabled and the ID token is
				// validated. Trace: URL blank, Enable true, Valididtoken false gives true &&
				// (false || true), so code 254 is added.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url)) && ( ! AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable || ! AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken ) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 254;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// Unlike the OIDC checks above, this one ignores the Enable flag: valid-ID-token
				// plus use-discovery-URL with a blank discovery URL gives code 520.
				if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken && AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl && string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl)) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 520;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// A roles URL is required only when the function id is exactly
				// "AuthenticationAndRoles"; a blank roles URL then gives code 720.
				if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Functionid, "AuthenticationAndRoles") == 0 && string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url)) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 720;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// Single logout enabled without a sign-out URL gives code 730.
				if ( AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable && string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url)) )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 730;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV16Error.gxTpr_Code);
					AV17Errors.Add(AV16Error, 0);
				}
				// S141 appends the flattened properties only after every check passed, so a
				// rejected request leaves the properties collection as the caller sent it.
				if ( AV17Errors.Count == 0 )
				{
					/* Execute user subroutine: S141 */
					S141 ();
					// returnInSub is reset to false at the start of each subroutine and tested
					// after each call; when set, the run ends through cleanup and the end trace is
					// not written.
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			// Reset before the Display test; it stays false for all other modes, so they reach
			// gamauthenticationtypeapi whenever no error was recorded.
			AV8isInitAuthType = false;
			if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				// A Display with a blank name is answered by S131, which fills the OAuth SDT from
				// an initializer procedure; setting the flag makes the later
				// gamauthenticationtypeapi call and S111 be skipped.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationType.gxTpr_Name)) )
				{
					AV8isInitAuthType = true;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					// Otherwise the name is compared against each value of the initializer-name
					// domain; AV31GXV2 is a 1-based index over the list that getValues returns.
					AV31GXV2 = 1;
					AV30GXV1 = GeneXus.Programs.genexussecuritycommon.gxdomaingaminitauthenticationtypeoauth20.getValues();
					while ( AV31GXV2 <= AV30GXV1.Count )
					{
						AV15element = ((string)AV30GXV1.Item(AV31GXV2));
						// Both sides are lowered and trimmed before comparing, so a name typed in
						// other casing or with surrounding spaces still counts as an initializer
						// name.
						if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV10AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV15element))) == 0 )
						{
							AV8isInitAuthType = true;
							/* Execute user subroutine: S131 */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
							// Leaves the loop at the first match, so S131 runs at most once per
							// call.
							if (true) break;
						}
						AV31GXV2 = (int)(AV31GXV2+1);
					}
				}
			}
			// gamauthenticationtypeapi runs only when no error was recorded and S131 did not
			// already answer a Display. AV17Errors is passed as out, so the collection it returns
			// replaces the local one.
			if ( AV17Errors.Count == 0 && ! AV8isInitAuthType )
			{
				new gamauthenticationtypeapi(context ).execute( AV14CacheRepository, AV9APIMode, ref AV10AuthenticationType, out AV17Errors) ;
				// S111 reads AV10AuthenticationType's properties as they stand after the call, so
				// it has to come after it; it runs whatever errors the call returned.
				if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			// The end trace logs the final authentication type, OAuth SDT and error list under the
			// same key as the start trace.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new SdtLog(context).isdebugenabled() )
				{
					AV28GAMDictionary = new SdtGAMDictionary(context);
					AV28GAMDictionary.set("AuthenticationType", AV10AuthenticationType);
					AV28GAMDictionary.set("AuthenticationOAuth20", AV24AuthenticationOAuth20);
					AV28GAMDictionary.set("Errors", AV17Errors);
					new SdtLog(context).write("End_Method", "$genexus.security.api."+AV29Pgmname, (short)(5), AV28GAMDictionary.tojsonstring());
				}
			}
			// cleanup also runs on each early-return path above, so every exit closes cursors and,
			// for a standalone instance, connections.
			cleanup();
		}

		/// <summary>
		/// Decodes the flat property list of AV10AuthenticationType into AV24AuthenticationOAuth20,
		/// the reverse of S141. Properties whose Token is "*" are plain settings with the setting
		/// in Value; any other Token holds either a parameter name (with Value as its value) or,
		/// for the *_Name ids, a "1"/"0" include flag with the name in Value. Flags that depend on
		/// the include lists are derived after the loop, because a list and the names it mentions
		/// may appear in any order.
		/// </summary>
		protected void S111( )
		{
			/* 'INITIALIZE PROPERTIES' Routine */
			returnInSub = false;
			// Defaults set before the loop stay in place when the matching property is absent:
			// redirect-to-authenticate defaults to true, custom redirect, virtual-directory
			// autocomplete and OIDC to false.
			AV24AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = false;
			AV24AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = false;
			AV24AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = true;
			AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = false;
			AV32GXV3 = 1;
			// AV32GXV3 walks the properties from 1 to Count. Ids not listed below are passed over
			// without error, and when an id repeats, the later entry's assignment overwrites the
			// earlier one.
			while ( AV32GXV3 <= AV10AuthenticationType.gxTpr_Properties.Count )
			{
				AV19Property = ((SdtPropertySDT)AV10AuthenticationType.gxTpr_Properties.Item(AV32GXV3));
				// The "*" token test splits ids into two groups, and an id is looked up only in
				// its own group; for example "ClientId" with Token "*" matches nothing in the
				// first chain and is ignored.
				if ( StringUtil.StrCmp(AV19Property.gxTpr_Token, "*") == 0 )
				{
					if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "RedirectURL_isCustom") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Redirecturl_iscustom = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "RedirectURL_AutocompleteVirtualDirectory") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "RedirectToAuthenticate") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Redirecttoauthenticate = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-URL") == 0 )
					{
						// URL and free-text settings are copied as stored, with no trimming,
						// unlike the client id and secret values, which S141 trims when writing.
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-AdditionalParameters") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-AdditionalParametersNativeSD") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-PKCEEnable") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-PKCELenghtChallenge") == 0 )
					{
						// Numeric settings are parsed with "." as the decimal separator and
						// narrowed to short.
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = (short)(NumberUtil.Val( AV19Property.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-PKCEMethod") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCProtocolEnable") == 0 )
					{
						// The OIDC enable flag read here overrides the false set before the loop,
						// and later decides whether the scope include rule of the validation
						// applies on the next Update.
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCValidIDToken") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCIssuerURL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCUseDiscoveryURL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCDiscoveryURL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCCertificatePathFileName") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-OIDCAllowOnlyUserEmailVerified") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-Parameters") == 0 )
					{
						// The authorize include list is only remembered here; the authorize
						// include flags are derived from it after the loop.
						AV12AuthorizeIncludeParameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-URL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-Method") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Method = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-HeaderAuthenticationMethod") == 0 )
					{
						// The header authentication method is read as a number; S141 writes it
						// back through Str with length 4 and a trim, so 2 is stored as "2".
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_method = (short)(NumberUtil.Val( AV19Property.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-HeaderAuthenticationRealm") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_realm = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-AdditionalParameters") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Additionalparameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-Parameters") == 0 )
					{
						// Kept for the token include flags derived after the loop.
						AV21TokenIncludeParameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-AutovalidateExternalTokenAndRefresh") == 0 || StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-AutovalidateExternalTokenAndRefres") == 0 )
					{
						// Either id spelling sets the same flag, so a list holding the
						// one-letter-shorter id still loads it.
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-RefreshToken_URL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-URL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-Method") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-Header_Authorization_Include") == 0 )
					{
						// Records that the flag was stored at all; after the loop an absent entry
						// makes the user-info authorization header default to included.
						AV25isUserInfoHeader_Authorization_Include = true;
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-URI_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Uri_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-Header_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-AdditionalParameters") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserExternalId_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserEmail_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserVerifiedEmail_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserName_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserFirstName_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserGender_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserGender_Values") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserBirthday_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserURLImage_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserURLProfile_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserLanguage_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserTimeZone_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-ErrorDescription_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-Parameters") == 0 )
					{
						// AV26 marks that a user-info include list exists; S121 reads AV22 only in
						// that case.
						AV26isUserInfoIncludeParameters = true;
						AV22UserInfoIncludeParameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-URL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-Method") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-Header_Authorization_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-URI_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-Header_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-AdditionalParameters") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRolesRes-ErrorDescription_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRolesRes-RoleExternalID_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-SLOEnable") == 0 )
					{
						// Read back so that an Update sent with this loaded SDT is checked against
						// the stored sign-out URL by the single-logout rule.
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-URL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-Method") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-Header_Authorization_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-URI_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-Header_UserID_Include") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include = BooleanUtil.Val( AV19Property.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-RedirectURL_Value") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-AdditionalParameters") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "SignoutRes-ErrorDescription_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Value;
					}
				}
				else
				{
					// Properties with a real token: Token fills the name field and Value the value
					// field, e.g. Id "ClientId" with Token "client_id" fills the client id name
					// and value.
					if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "ClientId") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Clientid_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Clientid_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "ClientSecret") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Clientsecret_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Clientsecret_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "RedirectURL") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Redirecturl_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Redirecturl_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-ResponseType") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-Scope") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Authorize-State") == 0 )
					{
						// Only the state parameter name is kept; S141 always stores this entry
						// with an empty value.
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "AuthorizeResp-AccessCode") == 0 )
					{
						// Response entries keep only the name of the field to read from a
						// response; S141 writes them with empty values.
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "AuthorizeResp-ErrorDescription") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-Header") == 0 )
					{
						// Header entries store the header key in Token and its value in Value.
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-GrantType") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Token-RefreshToken_ClientSecret_Name") == 0 )
					{
						AV27isTokenRefreshToken_ClientSecret_Name = true;
						// This id keeps its flag in Token, trimmed before parsing. AV27 records
						// that it was seen, so the fallback after the loop does not overwrite the
						// flag read here.
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = BooleanUtil.Val( StringUtil.Trim( AV19Property.gxTpr_Token));
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-AccessToken") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-TokenType") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-ExpiresIn") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-Scope") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-UserId") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-RefreshToken") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "TokenRes-ErrorDescription") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-Header") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-AccessToken_Name") == 0 )
					{
						// Layout shared by the *_Name ids of user info, roles and sign-out: Token
						// is parsed as the include flag and Value is the name, matching what S141
						// writes.
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-ClientId_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-ClientSecret_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfo-UserID_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserLastName_Name") == 0 )
					{
						// The _Name form stores the generate-automatic flag in Token; the
						// "UserInfoRes-UserLastName" id below keeps the flag in Value and the name
						// in Token instead.
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserProperty") == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Property.gxTpr_Id)) && StringUtil.StrCmp(AV19Property.gxTpr_Id, "*") != 0 )
						{
							AV20PropertySimpleSDT = new SdtPropertySimpleSDT(context);
							// Each user-property entry becomes a simple property whose id is the
							// token lowercased and trimmed; items are appended, so a repeated id
							// yields repeated items.
							AV20PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV19Property.gxTpr_Token));
							AV20PropertySimpleSDT.gxTpr_Value = AV19Property.gxTpr_Value;
							AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Add(AV20PropertySimpleSDT, 0);
						}
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserExternalId") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserEmail") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserVerifiedEmail") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserName") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserFirstName") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserLastName") == 0 )
					{
						// Reverse layout of the _Name form: flag from Value, name from Token.
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic = BooleanUtil.Val( AV19Property.gxTpr_Value);
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserGender") == 0 )
					{
						// The gender entry carries both the response field name and the values
						// text in one property.
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserBirthday") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserURLImage") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserURLProfile") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserLanguage") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-UserTimeZone") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserInfoRes-ErrorDescription") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = AV19Property.gxTpr_Token;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-Header") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-AccessToken_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-ClientId_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-ClientSecret_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRoles-UserID_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "UserRolesRes-RoleProperty") == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Property.gxTpr_Id)) && StringUtil.StrCmp(AV19Property.gxTpr_Id, "*") != 0 )
						{
							AV20PropertySimpleSDT = new SdtPropertySimpleSDT(context);
							// Role properties follow the same lowercasing rule as user properties
							// and are appended to the roles collection.
							AV20PropertySimpleSDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( AV19Property.gxTpr_Token));
							AV20PropertySimpleSDT.gxTpr_Value = AV19Property.gxTpr_Value;
							AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Add(AV20PropertySimpleSDT, 0);
						}
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-Header") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key = AV19Property.gxTpr_Token;
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-AccessToken_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-ClientId_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-ClientSecret_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-State_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-UserID_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name = AV19Property.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Signout-RedirectURL_Name") == 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include = BooleanUtil.Val( AV19Property.gxTpr_Token);
						AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name = AV19Property.gxTpr_Value;
					}
				}
				AV32GXV3 = (int)(AV32GXV3+1);
			}
			// Defaults to true only when the property never appeared; a stored "0" keeps the flag
			// false.
			if ( ! AV25isUserInfoHeader_Authorization_Include )
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include = true;
			}
			// Zero stands for a length that was never set, so 40 is used; a stored value below 32
			// is kept and later fails validation on Update.
			if ( 0 == AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge )
			{
				AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge = 40;
			}
			// A blank PKCE method defaults to "S256".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method = "S256";
			}
			// Authorize include flags are found by searching the comma-separated authorize list
			// for each parameter name; a position above zero means present. E.g. list
			// "response_type,scope" sets the response-type and scope flags true and a state name
			// "state" false. A blank name leaves its flag untouched.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include = false;
				}
			}
			// Client id, secret and redirect names are top-level fields, but the flags for sending
			// them in the authorize request sit under Authorize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientid_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientid_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientsecret_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_name)) )
			{
				if ( StringUtil.StringSearch( AV12AuthorizeIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Redirecturl_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include = false;
				}
			}
			// These two token flags are fixed keywords rather than parameter names, so they are
			// searched literally in the token list; an absent list turns both off.
			if ( StringUtil.StringSearch( AV21TokenIncludeParameters, "HeaderAuthentication", 1) > 0 )
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include = true;
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include = false;
			}
			if ( StringUtil.StringSearch( AV21TokenIncludeParameters, "AuthorizationBasic", 1) > 0 )
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = true;
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include = false;
			}
			// Grant type and the authorize access-code name are searched in the token list; the
			// access-code flag is stored on Token although its name lives under Authorize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name)) )
			{
				if ( StringUtil.StringSearch( AV21TokenIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
			{
				if ( StringUtil.StringSearch( AV21TokenIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Accesscode_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Accesscode_include = false;
				}
			}
			// The same client id, secret and redirect names are searched again, this time in the
			// token list, giving independent flags for the token request.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientid_name)) )
			{
				if ( StringUtil.StringSearch( AV21TokenIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientid_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientid_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientid_include = false;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_name)) )
			{
				if ( StringUtil.StringSearch( AV21TokenIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientsecret_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include = false;
				}
				// Unless the refresh-token flag was stored on its own, it follows the token
				// client-secret flag just derived.
				if ( ! AV27isTokenRefreshToken_ClientSecret_Name )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include;
				}
			}
			else
			{
				// Without a client-secret name the refresh-token flag is forced off, even when its
				// own property was read.
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include = false;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_name)) )
			{
				if ( StringUtil.StringSearch( AV21TokenIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Redirecturl_name, 1) > 0 )
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Redirecturl_include = true;
				}
				else
				{
					AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Redirecturl_include = false;
				}
			}
			/* Execute user subroutine: S121 */
			S121 ();
			// S121 runs after the loop because it compares against names such as the access-token
			// and user id response names, which may be read after the user-info list.
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Fills a default OAuth configuration for a Display on a blank or initializer name: marks
		/// the type enabled with authentication only, picks an initializer procedure, lets it fill
		/// AV24AuthenticationOAuth20 through ref, and then clears the name.
		/// </summary>
		protected void S131( )
		{
			/* 'INITIALIZE AUTHENTICATIONTYPE' Routine */
			returnInSub = false;
			AV10AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
			AV10AuthenticationType.gxTpr_Isenable = true;
			// A Typeid of "Twitter" wins over the name; otherwise the exact name selects one of
			// the named initializers, and any other name, blank included, goes to the default
			// initializer.
			if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Typeid, "Twitter") == 0 )
			{
				new gaminitauthenticationtypeoauth20_twitter(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Name, "GAMInitAuthTypeOAuth20-Apple") == 0 )
				{
					new gaminitauthenticationtypeoauth20_apple(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
				}
				else if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Name, "GAMInitAuthTypeOAuth20-Microsoft") == 0 )
				{
					new gaminitauthenticationtypeoauth20_microsoft(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
				}
				else if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Name, "GAMInitAuthTypeOAuth20-Google") == 0 )
				{
					new gaminitauthenticationtypeoauth20_google(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
				}
				else if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Name, "GAMInitAuthTypeOAuth20-Twitter") == 0 )
				{
					new gaminitauthenticationtypeoauth20_twitter(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
				}
				else
				{
					// Fallback initializer, also used for a blank name, because none of the name
					// tests above match an empty string.
					new gaminitauthenticationtypeoauth20_default(context ).execute( AV14CacheRepository, ref AV24AuthenticationOAuth20) ;
				}
			}
			// Cleared only after the initializer was chosen, since the choice reads the name; the
			// caller gets the type back with an empty name.
			AV10AuthenticationType.gxTpr_Name = "";
		}

		/// <summary>
		/// Flattens AV24AuthenticationOAuth20 into SdtPropertySDT entries appended to
		/// AV10AuthenticationType's properties, in the layout S111 reads back. Blank names are
		/// given defaults on the OAuth SDT itself, so the caller's SDT also shows them. Nothing
		/// clears the collection first, so the new entries follow any already present.
		/// </summary>
		protected void S141( )
		{
			/* 'CONVERT TO PROPERTIES' Routine */
			returnInSub = false;
			// Client id, secret and redirect URL entries are always written; blank names default
			// to "client_id", "client_secret" and "redirect_uri", and both names and values are
			// trimmed.
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "ClientId";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientid_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Clientid_name = "client_id";
			}
			AV19Property.gxTpr_Token = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Clientid_name);
			AV19Property.gxTpr_Value = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Clientid_value);
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "ClientSecret";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Clientsecret_name = "client_secret";
			}
			AV19Property.gxTpr_Token = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_name);
			AV19Property.gxTpr_Value = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_value);
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "RedirectURL";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Redirecturl_name = "redirect_uri";
			}
			AV19Property.gxTpr_Token = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_name);
			AV19Property.gxTpr_Value = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Redirecturl_value);
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "RedirectURL_isCustom";
			AV19Property.gxTpr_Token = "*";
			// Booleans are written as "1" or "0", which S111 parses back with BooleanUtil.Val.
			if ( AV24AuthenticationOAuth20.gxTpr_Redirecturl_iscustom )
			{
				AV19Property.gxTpr_Value = "1";
			}
			else
			{
				AV19Property.gxTpr_Value = "0";
			}
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "RedirectURL_AutocompleteVirtualDirectory";
			AV19Property.gxTpr_Token = "*";
			if ( AV24AuthenticationOAuth20.gxTpr_Redirecturl_autocompletevirtualdirectory )
			{
				AV19Property.gxTpr_Value = "1";
			}
			else
			{
				AV19Property.gxTpr_Value = "0";
			}
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "RedirectToAuthenticate";
			AV19Property.gxTpr_Token = "*";
			if ( AV24AuthenticationOAuth20.gxTpr_Redirecttoauthenticate )
			{
				AV19Property.gxTpr_Value = "1";
			}
			else
			{
				AV19Property.gxTpr_Value = "0";
			}
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-URL";
			AV19Property.gxTpr_Token = "*";
			// Plain settings carry "*" as Token so S111 reads them in its first group; the URL is
			// stored untrimmed.
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// Optional entries such as the response type are written only when a name is set, so a
			// later S111 leaves the related fields at their existing values.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Authorize-ResponseType";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name)) )
			{
				if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
				{
					// With OIDC enabled, "openid" is removed from the scope together with its
					// adjacent spaces, plus signs or %20 before the value is stored, e.g. "openid
					// email" and "email+openid" both become "email". A scope of just "openid" has
					// no separator and stays as it is.
					AV18PatternOIDC = "openid(\\s|\\+|%20)+|(\\s|\\+|%20)+openid";
					AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = GxRegex.Replace(AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value, AV18PatternOIDC, "");
				}
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Authorize-Scope";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Authorize-State";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name;
				// State is stored as a name only; its value is always empty.
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-AdditionalParameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-AdditionalParametersNativeSD";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Additionalparametersnativesd;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-PKCEEnable";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Enable ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-PKCELenghtChallenge";
			AV19Property.gxTpr_Token = "*";
			// The length is formatted with Str at width 4, no decimals, then trimmed, so 40 is
			// stored as "40".
			AV19Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Lenghtchallenge), 4, 0));
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-PKCEMethod";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Pkceauthentication.gxTpr_Method;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCProtocolEnable";
			AV19Property.gxTpr_Token = "*";
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Enable )
			{
				AV19Property.gxTpr_Value = "1";
				// Strips "openid" from the SDT's scope again; this also covers the case where no
				// scope name was set and the block above was skipped.
				AV18PatternOIDC = "openid(\\s|\\+|%20)+|(\\s|\\+|%20)+openid";
				AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value = GxRegex.Replace(AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_value, AV18PatternOIDC, "");
			}
			else
			{
				AV19Property.gxTpr_Value = "0";
			}
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCValidIDToken";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Valididtoken ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCIssuerURL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Issuerurl;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCUseDiscoveryURL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Usediscoveryurl ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCDiscoveryURL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Discoveryurl;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCCertificatePathFileName";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Certificatepathfilename;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-OIDCAllowOnlyUserEmailVerified";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Openidconnectauthentication.gxTpr_Allowonlyuseremailverified ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// The authorize include list is rebuilt from the flags, with commas only between
			// items. Trace: response type and scope included with names "response_type" and
			// "scope", state not included, gives "response_type,scope".
			AV12AuthorizeIncludeParameters = "";
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responsetype_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Scope_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_State_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientid_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Clientid_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Clientsecret_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Clientsecret_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Redirecturl_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AuthorizeIncludeParameters)) )
				{
					AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + ",";
				}
				AV12AuthorizeIncludeParameters = AV12AuthorizeIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Redirecturl_name;
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Authorize-Parameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV12AuthorizeIncludeParameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "AuthorizeResp-AccessCode";
			// Response names default on the SDT when blank, the access code to "code" and the
			// error description below to "error_description", and are stored with an empty value.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name = "code";
			}
			AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
			AV19Property.gxTpr_Value = "";
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "AuthorizeResp-ErrorDescription";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name = "error_description";
			}
			AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseerrordescription_name;
			AV19Property.gxTpr_Value = "";
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-URL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// Token method is normalized: only "GET" is kept, any other value, blank included,
			// becomes "POST" on the SDT and in the stored entry.
			if ( StringUtil.StrCmp(AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Method, "GET") == 0 )
			{
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Method = "POST";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-Method";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Method;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Token-Header";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_key;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			// Header authentication method and realm are written only when that flag is on; S111
			// rebuilds the flag from the "HeaderAuthentication" keyword in the token list.
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Token-HeaderAuthenticationMethod";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_method), 4, 0));
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Token-HeaderAuthenticationRealm";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_realm;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Token-GrantType";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-RefreshToken_ClientSecret_Name";
			// Layout with the include flag in Token, read back by the
			// "Token-RefreshToken_ClientSecret_Name" branch of S111, which trims and parses it.
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_clientsecret_include ? "1" : "0");
			AV19Property.gxTpr_Value = StringUtil.Trim( AV24AuthenticationOAuth20.gxTpr_Clientid_name);
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-AdditionalParameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Additionalparameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// Token include list built the same way as the authorize list, starting with the two
			// fixed keywords; e.g. header authentication and grant type "grant_type" included give
			// "HeaderAuthentication,grant_type".
			AV21TokenIncludeParameters = "";
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authentication_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + "HeaderAuthentication";
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Header_authorizationbasic_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + "AuthorizationBasic";
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Granttype_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Accesscode_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				// The access-code item uses the authorize response access-code name, which was
				// defaulted to "code" above, so it is never blank here.
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Authorize.gxTpr_Responseaccesscode_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientid_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Clientid_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Clientsecret_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Clientsecret_name;
			}
			if ( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Redirecturl_include )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TokenIncludeParameters)) )
				{
					AV21TokenIncludeParameters = AV21TokenIncludeParameters + ",";
				}
				AV21TokenIncludeParameters = AV21TokenIncludeParameters + AV24AuthenticationOAuth20.gxTpr_Redirecturl_name;
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-Parameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV21TokenIncludeParameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "TokenRes-AccessToken";
			// The access-token response name defaults to "access_token".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name = "access_token";
			}
			AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name;
			AV19Property.gxTpr_Value = "";
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// The remaining token response names are optional and written only when set.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "TokenRes-TokenType";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsetokentype_name;
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "TokenRes-ExpiresIn";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseexpiresin_name;
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "TokenRes-Scope";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responsescope_name;
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "TokenRes-UserId";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name;
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "TokenRes-RefreshToken";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responserefreshtoken_name;
				AV19Property.gxTpr_Value = "";
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "TokenRes-ErrorDescription";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name = "error_description";
			}
			AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseerrordescription_name;
			AV19Property.gxTpr_Value = "";
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-AutovalidateExternalTokenAndRefresh";
			AV19Property.gxTpr_Token = "*";
			// This flag is written with BoolToStr, unlike the "1"/"0" form used for the other
			// flags.
			AV19Property.gxTpr_Value = StringUtil.BoolToStr( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh);
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Token-RefreshToken_URL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Refreshtoken_url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-URL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// User-info method keeps only "POST"; anything else, blank included, becomes "GET".
			// Roles and sign-out use the same rule.
			if ( StringUtil.StrCmp(AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method, "POST") == 0 )
			{
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method = "GET";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-Method";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Method;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfo-Header";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_key;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-Header_Authorization_Include";
			AV19Property.gxTpr_Token = "*";
			// Always written, so a type saved here brings its own value back and S111 does not
			// apply the default of true.
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Header_authorization_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-AccessToken_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// A blank user-info client id name falls back to the top-level name, already defaulted
			// to "client_id" above; the client secret name below falls back the same way.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_name = AV24AuthenticationOAuth20.gxTpr_Clientid_name;
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-ClientId_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_name = AV24AuthenticationOAuth20.gxTpr_Clientsecret_name;
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-ClientSecret_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-UserID_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfo-AdditionalParameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Additionalparameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// The user external id name defaults to "id" and is always written, unlike the other
			// user-info response names.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfoRes-UserExternalId_Name";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserEmail_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuseremail_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserVerifiedEmail_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserverifiedemail_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserName_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusername_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserFirstName_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfoRes-UserLastName_Name";
			// The last-name entry is always written; its Token is the generate-automatic flag.
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_generateautomatic ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserGender_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserGender_Values";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusergender_values;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserBirthday_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserbirthday_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserURLImage_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlimage_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserURLProfile_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserurlprofile_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserLanguage_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserlanguage_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserInfoRes-UserTimeZone_Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseusertimezone_name;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			// User properties are written back out, skipping items whose id is blank or "*", with
			// ids lowercased and trimmed and values trimmed, e.g. id " Locale " becomes token
			// "locale".
			if ( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count > 0 )
			{
				AV33GXV4 = 1;
				while ( AV33GXV4 <= AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Count )
				{
					AV20PropertySimpleSDT = ((SdtPropertySimpleSDT)AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseuserproperties.Item(AV33GXV4));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PropertySimpleSDT.gxTpr_Id)) && StringUtil.StrCmp(AV20PropertySimpleSDT.gxTpr_Id, "*") != 0 )
					{
						AV19Property = new SdtPropertySDT(context);
						AV19Property.gxTpr_Id = "UserInfoRes-UserProperty";
						AV19Property.gxTpr_Token = StringUtil.Trim( StringUtil.Lower( AV20PropertySimpleSDT.gxTpr_Id));
						AV19Property.gxTpr_Value = StringUtil.Trim( AV20PropertySimpleSDT.gxTpr_Value);
						AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
					}
					AV33GXV4 = (int)(AV33GXV4+1);
				}
			}
			// The user-info error description name defaults to "error_description", as for
			// authorize and token.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name)) )
			{
				AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name = "error_description";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserInfoRes-ErrorDescription_Name";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Responseerrordescription_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			// Roles settings are always written, even for types whose function id does not use
			// roles.
			AV19Property.gxTpr_Id = "UserRoles-URL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( StringUtil.StrCmp(AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method, "POST") == 0 )
			{
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method = "GET";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-Method";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Method;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "UserRoles-Header";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_key;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-Header_Authorization_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_authorization_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-AccessToken_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Accesstoken_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-ClientId_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-ClientSecret_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Clientsecret_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-UserID_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Userid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-URI_UserID_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Uri_userid_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-Header_UserID_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Header_userid_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRoles-AdditionalParameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Additionalparameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRolesRes-ErrorDescription_Name";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseerrordescription_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "UserRolesRes-RoleExternalID_Name";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responserole_externalid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// Role properties are written with the same skipping and lowercasing rules as user
			// properties.
			if ( AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Count > 0 )
			{
				AV34GXV5 = 1;
				while ( AV34GXV5 <= AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Count )
				{
					AV20PropertySimpleSDT = ((SdtPropertySimpleSDT)AV24AuthenticationOAuth20.gxTpr_Roles.gxTpr_Responseroleproperties.Item(AV34GXV5));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20PropertySimpleSDT.gxTpr_Id)) && StringUtil.StrCmp(AV20PropertySimpleSDT.gxTpr_Id, "*") != 0 )
					{
						AV19Property = new SdtPropertySDT(context);
						AV19Property.gxTpr_Id = "UserRolesRes-RoleProperty";
						AV19Property.gxTpr_Token = StringUtil.Trim( StringUtil.Lower( AV20PropertySimpleSDT.gxTpr_Id));
						AV19Property.gxTpr_Value = StringUtil.Trim( AV20PropertySimpleSDT.gxTpr_Value);
						AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
					}
					AV34GXV5 = (int)(AV34GXV5+1);
				}
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-SLOEnable";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Sloenable ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-URL";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Url;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			// Sign-out method follows the user-info rule: only "POST" is kept, otherwise "GET".
			if ( StringUtil.StrCmp(AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method, "POST") == 0 )
			{
			}
			else
			{
				AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method = "GET";
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-Method";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Method;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key)) )
			{
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Signout-Header";
				AV19Property.gxTpr_Token = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_key;
				AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_value;
				AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-Header_Authorization_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_authorization_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-AccessToken_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Accesstoken_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-ClientId_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-ClientSecret_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Clientsecret_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-State_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_State_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-UserID_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Userid_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-RedirectURL_Name";
			AV19Property.gxTpr_Token = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_include ? "1" : "0");
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-URI_UserID_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Uri_userid_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-Header_UserID_Include";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = (AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Header_userid_include ? "1" : "0");
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-RedirectURL_Value";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Redirecturl_value;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "Signout-AdditionalParameters";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Additionalparameters;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			AV19Property = new SdtPropertySDT(context);
			AV19Property.gxTpr_Id = "SignoutRes-ErrorDescription_Name";
			AV19Property.gxTpr_Token = "*";
			AV19Property.gxTpr_Value = AV24AuthenticationOAuth20.gxTpr_Signout.gxTpr_Responseerrordescription_name;
			AV10AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
		}

		/// <summary>
		/// Turns user-info include flags on for each of the access-token response name, client id
		/// name, client secret name and token user id name that occurs in the stored
		/// "UserInfo-Parameters" list. It only ever sets flags to true, so flags already read from
		/// the *_Name properties stay on, and without the list nothing changes.
		/// </summary>
		protected void S121( )
		{
			/* 'SET USERINFO INCLUDE TOKEN' Routine */
			returnInSub = false;
			if ( AV26isUserInfoIncludeParameters )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name)) )
				{
					// Each name is searched only when non-blank; searching for an empty name would
					// say nothing about the list.
					if ( StringUtil.StringSearch( AV22UserInfoIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseaccesstoken_name, 1) > 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Accesstoken_include = true;
					}
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientid_name)) )
				{
					if ( StringUtil.StringSearch( AV22UserInfoIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientid_name, 1) > 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientid_include = true;
					}
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Clientsecret_name)) )
				{
					if ( StringUtil.StringSearch( AV22UserInfoIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Clientsecret_name, 1) > 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Clientsecret_include = true;
					}
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name)) )
				{
					if ( StringUtil.StringSearch( AV22UserInfoIncludeParameters, AV24AuthenticationOAuth20.gxTpr_Token.gxTpr_Responseuserid_name, 1) > 0 )
					{
						AV24AuthenticationOAuth20.gxTpr_Userinfo.gxTpr_Userid_include = true;
					}
				}
			}
		}

		/// <summary>
		/// Closes open cursors, closes the context's connections only for a standalone instance,
		/// then calls ExitApp.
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
		/// Resets working fields before each run: a fresh error list, dictionary, error and
		/// property objects, and empty include-list strings, so lists built by an earlier run of
		/// the same instance are not reused by S111. AV29Pgmname receives the name used in the
		/// trace keys.
		/// </summary>
		public override void initialize( )
		{
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV28GAMDictionary = new SdtGAMDictionary(context);
			AV29Pgmname = "";
			AV16Error = new SdtErrorSDT(context);
			AV30GXV1 = new GxSimpleCollection<string>();
			AV15element = "";
			AV19Property = new SdtPropertySDT(context);
			AV12AuthorizeIncludeParameters = "";
			AV21TokenIncludeParameters = "";
			AV22UserInfoIncludeParameters = "";
			A752AutTypePropToken = "";
			AV20PropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV18PatternOIDC = "";
			/* GeneXus formulas. */
			AV29Pgmname = "AuthenticationTypeOAuth20API_internal";
			AV29Pgmname = "AuthenticationTypeOAuth20API_internal";
		}

		/// <summary>
		/// 1-based loop index over the initializer-name domain values in ExecutePrivate.
		/// </summary>
		private int AV31GXV2 ;
		/// <summary>
		/// 1-based loop index over the stored properties in S111.
		/// </summary>
		private int AV32GXV3 ;
		/// <summary>
		/// Loop index over the user-info response properties while S141 writes them.
		/// </summary>
		private int AV33GXV4 ;
		/// <summary>
		/// Loop index over the role response properties while S141 writes them.
		/// </summary>
		private int AV34GXV5 ;
		/// <summary>
		/// Request mode; only the exact strings "Insert", "Update" and "Display" change the flow,
		/// and other values go straight to gamauthenticationtypeapi.
		/// </summary>
		private string AV9APIMode ;
		private string AV29Pgmname ;
		/// <summary>
		/// Comma-separated authorize include list: built by S141 from the flags, read by S111 to
		/// rebuild them.
		/// </summary>
		private string AV12AuthorizeIncludeParameters ;
		/// <summary>
		/// Comma-separated token include list, used the same way as the authorize list.
		/// </summary>
		private string AV21TokenIncludeParameters ;
		private string A752AutTypePropToken ;
		private bool returnInSub ;
		/// <summary>
		/// True when S131 answered a Display request, which skips gamauthenticationtypeapi and
		/// S111.
		/// </summary>
		private bool AV8isInitAuthType ;
		/// <summary>
		/// Set by S111 when the user-info authorization-header property is present.
		/// </summary>
		private bool AV25isUserInfoHeader_Authorization_Include ;
		/// <summary>
		/// Set by S111 when a user-info include list is present, enabling S121.
		/// </summary>
		private bool AV26isUserInfoIncludeParameters ;
		/// <summary>
		/// Set by S111 when the refresh-token client-secret flag was stored on its own.
		/// </summary>
		private bool AV27isTokenRefreshToken_ClientSecret_Name ;
		/// <summary>
		/// Current initializer-name domain value in the Display comparison.
		/// </summary>
		private string AV15element ;
		/// <summary>
		/// Raw user-info include list read by S111 and searched by S121.
		/// </summary>
		private string AV22UserInfoIncludeParameters ;
		/// <summary>
		/// Pattern that removes "openid" and its adjacent separators from a scope value.
		/// </summary>
		private string AV18PatternOIDC ;
		/// <summary>
		/// Passed on to the initializers and gamauthenticationtypeapi; its tracing level and Id
		/// feed the trace entries.
		/// </summary>
		private SdtCacheRepository AV14CacheRepository ;
		/// <summary>
		/// Authentication type being handled; its properties collection is the flat form of the
		/// OAuth settings.
		/// </summary>
		private SdtAuthenticationTypeSDT AV10AuthenticationType ;
		private SdtAuthenticationTypeSDT aP2_AuthenticationType ;
		/// <summary>
		/// Structured OAuth 2.0 settings, edited in place and handed back through the ref
		/// parameter.
		/// </summary>
		private SdtAuthenticationOAuth20SDT AV24AuthenticationOAuth20 ;
		private SdtAuthenticationOAuth20SDT aP3_AuthenticationOAuth20 ;
		/// <summary>
		/// Errors handed back to the caller: the validation errors, or the collection
		/// gamauthenticationtypeapi returns.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtGAMDictionary AV28GAMDictionary ;
		private SdtErrorSDT AV16Error ;
		/// <summary>
		/// Values of the initializer-name domain, refilled on each Display with a non-blank name.
		/// </summary>
		private GxSimpleCollection<string> AV30GXV1 ;
		/// <summary>
		/// Scratch property: the current item in S111's loop and each new entry in S141.
		/// </summary>
		private SdtPropertySDT AV19Property ;
		/// <summary>
		/// Scratch simple property used in both directions for user and role properties.
		/// </summary>
		private SdtPropertySimpleSDT AV20PropertySimpleSDT ;
		/// <summary>
		/// Receives execute's out value when executeUdp calls it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
