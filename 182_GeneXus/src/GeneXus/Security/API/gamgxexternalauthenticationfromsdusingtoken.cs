/*
 * Authenticates a user from a token that a client already got from an external identity provider
 * (AppleID, Facebook, Google, Twitter or WeChat), then issues a GAM session whose access and
 * refresh tokens are returned to the caller. The execute entry points copy their arguments into
 * fields, and ExecutePrivate runs the flow. That flow loads the repository cache, checks the
 * application client through S131, resolves the authentication type, and dispatches to the
 * matching provider procedure. S111 then merges client-supplied properties, S121 finds or creates
 * the GAM user, and the security policy and grant step build the session. All working state lives
 * in the AV fields shared by ExecutePrivate and its subroutines. The called procedures often
 * replace AV30Errors through their out parameters, so the error count after each call decides the
 * next step.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object with one run per call to execute, executeUdp or executeSubmit; all fields
	/// are per-instance working state for that run.
	/// </summary>
	public class gamgxexternalauthenticationfromsdusingtoken : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and it sets
		/// IsMain so that cleanup also closes the database connections.
		/// </summary>
		public gamgxexternalauthenticationfromsdusingtoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and clears IsMain, so cleanup leaves
		/// the shared connections open for the caller.
		/// </summary>
		public gamgxexternalauthenticationfromsdusingtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the inputs into fields, runs initialize and then ExecutePrivate, and copies the
		/// results back to the ref and out parameters. initialize replaces the output and working
		/// objects but does not assign any of the input fields, so the input copies must come first
		/// and survive it.
		/// </summary>
		public void execute( string aP0_AutType ,
							 string aP1_ExternalToken ,
							 string aP2_ExternalVerifier ,
							 string aP3_ApplicationCliId ,
							 string aP4_ApplicationCliSecret ,
							 ref string aP5_Scope ,
							 SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
							 out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
							 out bool aP8_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			this.AV22AutType = aP0_AutType;
			this.AV36ExternalToken = aP1_ExternalToken;
			this.AV37ExternalVerifier = aP2_ExternalVerifier;
			this.AV13ApplicationCliId = aP3_ApplicationCliId;
			this.AV115ApplicationCliSecret = aP4_ApplicationCliSecret;
			this.AV80Scope = aP5_Scope;
			this.AV113GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
			this.AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV68isOK = false ;
			this.AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			// The results are read only after ExecutePrivate has returned, so an early return
			// inside it still yields whatever output, flag and errors were set up to that point;
			// isOK stays false unless the grant succeeded.
			aP5_Scope=this.AV80Scope;
			aP7_GAMOauthAuthentication_out=this.AV44GAMOauthAuthentication_out;
			aP8_isOK=this.AV68isOK;
			aP9_Errors=this.AV30Errors;
		}

		/// <summary>
		/// Same run as execute, but it returns the error collection directly; the errors out
		/// argument lands in the private aP9_Errors field rather than reaching the caller.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
														 string aP1_ExternalToken ,
														 string aP2_ExternalVerifier ,
														 string aP3_ApplicationCliId ,
														 string aP4_ApplicationCliSecret ,
														 ref string aP5_Scope ,
														 SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
														 out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
														 out bool aP8_isOK )
		{
			execute(aP0_AutType, aP1_ExternalToken, aP2_ExternalVerifier, aP3_ApplicationCliId, aP4_ApplicationCliSecret, ref aP5_Scope, aP6_GAMOauthAuthentication_in, out aP7_GAMOauthAuthentication_out, out aP8_isOK, out aP9_Errors);
			return AV30Errors ;
		}

		/// <summary>
		/// Sets up fields exactly as execute does, but hands control to the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_AutType ,
								   string aP1_ExternalToken ,
								   string aP2_ExternalVerifier ,
								   string aP3_ApplicationCliId ,
								   string aP4_ApplicationCliSecret ,
								   ref string aP5_Scope ,
								   SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
								   out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
								   out bool aP8_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			this.AV22AutType = aP0_AutType;
			this.AV36ExternalToken = aP1_ExternalToken;
			this.AV37ExternalVerifier = aP2_ExternalVerifier;
			this.AV13ApplicationCliId = aP3_ApplicationCliId;
			this.AV115ApplicationCliSecret = aP4_ApplicationCliSecret;
			this.AV80Scope = aP5_Scope;
			this.AV113GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
			this.AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV68isOK = false ;
			this.AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP5_Scope=this.AV80Scope;
			aP7_GAMOauthAuthentication_out=this.AV44GAMOauthAuthentication_out;
			aP8_isOK=this.AV68isOK;
			aP9_Errors=this.AV30Errors;
		}

		/// <summary>
		/// Main flow. Each stage runs only while AV30Errors is empty, and early exits always go
		/// through cleanup first. Whatever errors remain at the end are saved to the repository
		/// error log before returning.
		/// </summary>
		protected override void ExecutePrivate( )
		{
				AV68isOK = false ;
				AV73Now = DateTimeUtil.Now( context);
				AV76RedirURL = "";
				AV66isImpersonate = false ;
				AV100UserGUID = "";
				// Loads the cached repository settings and the client connection; any error here
				// is logged and ends the run, because every later step reads AV24CacheRepository.
				new gamgetrepositoryconnection(context ).execute( ref  AV24CacheRepository, out  AV23CacheConnectionCli, out  AV30Errors) ;
				if ( AV30Errors.Count > 0 )
				{
					new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
					cleanup();
					if (true) return;
				}
				// Tracing is on when the repository's tracing level is above zero. The token and
				// the client secret are traced only as asterisks when non-empty, so their values
				// never reach the status messages.
				if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+++GAMGXExternalAuthenticationFromSDUsingToken ====== START ---");
					context.StatusMessage( "GAMTrace-Parm1:"+AV22AutType);
					context.StatusMessage( "GAMTrace-Parm2:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) ? "" : "********"));
					context.StatusMessage( "GAMTrace-Parm3:"+AV37ExternalVerifier);
					context.StatusMessage( "GAMTrace-Parm4:"+AV13ApplicationCliId);
					context.StatusMessage( "GAMTrace-Parm5:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV115ApplicationCliSecret)) ? "" : "********"));
					context.StatusMessage( "GAMTrace-Parm6:"+AV80Scope);
					context.StatusMessage( "GAMTrace-Parm7:"+AV113GAMOauthAuthentication_in.ToJSonString(false, true));
					context.StatusMessage( "GAMTrace-&CacheRepository:"+AV24CacheRepository.ToJSonString(false, true));
					new gamgetstacktrace(context ).execute( ) ;
				}
				// Resolves the application from the client id, and only without lookup errors does
				// S131 compare the client secret.
				new gamgetapplicationbyclientid(context ).execute(  AV24CacheRepository,  AV13ApplicationCliId, out  AV117Application, out  AV30Errors) ;
				if ( AV30Errors.Count == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					// A subroutine requests an early exit by setting returnInSub, and the caller
					// then cleans up and returns.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				if ( AV30Errors.Count == 0 )
				{
					// Picks the authentication type name. Without a name in the input, it is
					// derived from AutType through the cache. A supplied name is kept only if the
					// repository accepts it for AutType. Either way, an invalid result falls back
					// to the repository default, so for example an unknown name "X" becomes the
					// default type name.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
					{
						// GXt_boolean1 carries the out flag through the call and is then copied to
						// AV116isValid.
						GXt_boolean1 = AV116isValid;
						new getauthtypenamegivenauthtypefromcache(context ).execute(  AV24CacheRepository,  AV22AutType, out  AV94UserAutTypeName, out  GXt_boolean1) ;
						AV116isValid = GXt_boolean1;
						if ( ! AV116isValid )
						{
							AV94UserAutTypeName = AV24CacheRepository.gxTpr_Defaultauthenticationtypename;
						}
					}
					else
					{
						GXt_boolean1 = AV116isValid;
						new gamvalidrepositoryauthenticationtypename(context ).execute(  AV24CacheRepository,  AV22AutType,  AV113GAMOauthAuthentication_in.gxTpr_Authenticationtypename, out  GXt_boolean1) ;
						AV116isValid = GXt_boolean1;
						if ( AV116isValid )
						{
							AV94UserAutTypeName = AV113GAMOauthAuthentication_in.gxTpr_Authenticationtypename;
						}
						else
						{
							AV94UserAutTypeName = AV24CacheRepository.gxTpr_Defaultauthenticationtypename;
						}
					}
					if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&UserAutTypeName Selected:"+AV94UserAutTypeName);
					}
					// Final validation of the chosen type. AV94UserAutTypeName is passed by ref
					// and may be rewritten, and AV20AuthenticationType receives the type's
					// settings used below.
					new gamvalidrepositoryauthenticationtype(context ).execute(  AV24CacheRepository,  false, out  AV132MasterAuthRepositoryGUID, ref  AV94UserAutTypeName, out  AV20AuthenticationType, out  AV70isValidAuthType) ;
					if ( AV70isValidAuthType )
					{
						// Types that require a user name cannot be used in this token-only flow,
						// so they fail with error 35.
						if ( AV20AuthenticationType.gxTpr_Needusername )
						{
							AV29Error = new SdtErrorSDT(context);
							AV29Error.gxTpr_Code = 35;
							AV29Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code);
							AV30Errors.Add(AV29Error, 0);
						}
						else
						{
							// With an impersonate setting, the user is recorded under the
							// impersonated type's name, and S121 later receives the isImpersonate
							// flag so the user search and update can account for it.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AuthenticationType.gxTpr_Impersonate)) )
							{
								AV66isImpersonate = true;
								AV21AuthenticationTypeName = AV20AuthenticationType.gxTpr_Impersonate;
							}
							else
							{
								AV21AuthenticationTypeName = AV20AuthenticationType.gxTpr_Name;
							}
							// Dispatches on the provider type. Each branch first requires a
							// non-blank token (Twitter also needs a verifier), and otherwise it
							// adds an error formatted with the type's description.
							if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "AppleID") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
								{
									// For AppleID the token goes into the access-code slot, while
									// the OAuth providers below use the oauth-token slot.
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = AV36ExternalToken;
									new gamexternalauthenticationapple(context ).execute(  10,  AV24CacheRepository,  AV20AuthenticationType, ref  AV118LoginTmpPar, ref  AV119GAMExternalAuthenticatinInputSDT, ref  AV114ValidRequiredDataPar, ref  AV92User, ref  AV82Session, out  AV120RedirToURL, out  AV121GAMExternalAuthenticationOutput, out  AV30Errors) ;
									/* Execute user subroutine: S111 */
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else
								{
									AV29Error = new SdtErrorSDT(context);
									AV29Error.gxTpr_Code = 129;
									AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
									AV30Errors.Add(AV29Error, 0);
								}
							}
							else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Facebook") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
								{
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV36ExternalToken;
									new gamexternalauthenticationfacebook(context ).execute(  4,  AV24CacheRepository,  AV20AuthenticationType, ref  AV118LoginTmpPar, ref  AV119GAMExternalAuthenticatinInputSDT, ref  AV114ValidRequiredDataPar, ref  AV92User, ref  AV82Session, out  AV120RedirToURL, out  AV121GAMExternalAuthenticationOutput, out  AV30Errors) ;
									// After the provider call, the output's access token is
									// overwritten with the client's own token, so the grant step
									// stores the token the client sent. The client properties are
									// copied unchanged into the session's initial properties.
									AV121GAMExternalAuthenticationOutput.gxTpr_Access_token = AV36ExternalToken;
									AV129GAMSessionJSON_SDT.gxTpr_Initialproperties = AV113GAMOauthAuthentication_in.gxTpr_Properties;
								}
								else
								{
									AV29Error = new SdtErrorSDT(context);
									AV29Error.gxTpr_Code = 129;
									AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
									AV30Errors.Add(AV29Error, 0);
								}
							}
							else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Google") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
								{
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV36ExternalToken;
									new gamexternalauthenticationgoogle(context ).execute(  4,  AV24CacheRepository,  AV20AuthenticationType, ref  AV118LoginTmpPar, ref  AV119GAMExternalAuthenticatinInputSDT, ref  AV114ValidRequiredDataPar, ref  AV92User, ref  AV82Session, out  AV120RedirToURL, out  AV121GAMExternalAuthenticationOutput, out  AV30Errors) ;
									AV121GAMExternalAuthenticationOutput.gxTpr_Access_token = AV36ExternalToken;
									AV129GAMSessionJSON_SDT.gxTpr_Initialproperties = AV113GAMOauthAuthentication_in.gxTpr_Properties;
								}
								else
								{
									AV29Error = new SdtErrorSDT(context);
									// Google reports a missing token with its own error code, 204,
									// where AppleID, Facebook and WeChat use 129.
									AV29Error.gxTpr_Code = 204;
									AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
									AV30Errors.Add(AV29Error, 0);
								}
							}
							else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Twitter") == 0 )
							{
								// Twitter needs both the token and the verifier, and if either is
								// blank it fails with error 296.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ExternalVerifier)) )
								{
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV36ExternalToken;
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier = AV37ExternalVerifier;
									new gamexternalauthenticationtwitter(context ).execute(  4,  AV24CacheRepository,  AV20AuthenticationType, ref  AV118LoginTmpPar, ref  AV119GAMExternalAuthenticatinInputSDT, ref  AV114ValidRequiredDataPar, ref  AV92User, ref  AV82Session, out  AV120RedirToURL, out  AV121GAMExternalAuthenticationOutput, out  AV30Errors) ;
									AV121GAMExternalAuthenticationOutput.gxTpr_Access_token = AV36ExternalToken;
									AV129GAMSessionJSON_SDT.gxTpr_Initialproperties = AV113GAMOauthAuthentication_in.gxTpr_Properties;
								}
								else
								{
									AV29Error = new SdtErrorSDT(context);
									AV29Error.gxTpr_Code = 296;
									AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
									AV30Errors.Add(AV29Error, 0);
								}
							}
							else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "WeChat") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
								{
									AV119GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = AV36ExternalToken;
									new gamexternalauthenticationwechat(context ).execute(  4,  AV24CacheRepository,  AV20AuthenticationType, ref  AV118LoginTmpPar, ref  AV119GAMExternalAuthenticatinInputSDT, ref  AV114ValidRequiredDataPar, ref  AV92User, ref  AV82Session, out  AV120RedirToURL, out  AV121GAMExternalAuthenticationOutput, out  AV30Errors) ;
									/* Execute user subroutine: S111 */
									S111 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								else
								{
									AV29Error = new SdtErrorSDT(context);
									AV29Error.gxTpr_Code = 129;
									AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
									AV30Errors.Add(AV29Error, 0);
								}
							}
							else
							{
								AV29Error = new SdtErrorSDT(context);
								AV29Error.gxTpr_Code = 35;
								AV29Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code);
								AV30Errors.Add(AV29Error, 0);
							}
							if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMGXExternalAuthenticationFromSDUsingToken - &User:"+AV92User.ToJSonString(false, true));
								context.StatusMessage( "GAMTrace-GAMGXExternalAuthenticationFromSDUsingToken - &AuthErrors:"+AV30Errors.ToJSonString(false));
							}
							// The user is created or updated in GAM only when the provider call
							// left no errors; S121 is what can set AV130isUserOK.
							if ( AV30Errors.Count == 0 )
							{
								/* Execute user subroutine: S121 */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
						}
					}
					else
					{
						// Error 240 carries the rejected type name as its format argument.
						AV29Error = new SdtErrorSDT(context);
						AV29Error.gxTpr_Code = 240;
						AV29Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code), AV94UserAutTypeName, "", "", "", "", "", "", "", "");
						AV30Errors.Add(AV29Error, 0);
					}
					// On a new instance AV130isUserOK starts false and is set only by
					// gamupdateorcreateuseringam inside S121, so every failure before that point
					// lands in the rollback branch.
					if ( AV130isUserOK )
					{
						new gamgetsecuritypolicy(context ).execute(  AV24CacheRepository,  AV92User.gxTpr_Guid, out  AV81SecurityPolicy, out  AV32ErrorsSecPol) ;
						if ( AV32ErrorsSecPol.Count == 0 )
						{
							// With the user accepted and the policy loaded, earlier errors are
							// discarded, so the grant step alone decides whether the run succeeds.
							AV30Errors.Clear();
							AV8ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV94UserAutTypeName;
							AV8ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV117Application.gxTpr_Id;
							AV8ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV117Application.gxTpr_Clientaccessuniquebyuser;
							AV8ValidCreateGrantAccessParSDT.gxTpr_User = AV92User;
							AV8ValidCreateGrantAccessParSDT.gxTpr_Sessionjson = AV129GAMSessionJSON_SDT;
							// The external token, its expiry and refresh token from the provider
							// output are handed to the grant so that they are kept with the GAM
							// session.
							AV8ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV121GAMExternalAuthenticationOutput.gxTpr_Access_token;
							AV8ValidCreateGrantAccessParSDT.gxTpr_Externalexpires = AV121GAMExternalAuthenticationOutput.gxTpr_Expires_in;
							AV8ValidCreateGrantAccessParSDT.gxTpr_Externalrefreshtoken = AV121GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
							new gamvalidcreategrantaccess(context ).execute(  AV24CacheRepository,  AV81SecurityPolicy, ref  AV8ValidCreateGrantAccessParSDT, ref  AV82Session, out  AV69IsOKGrant, out  AV30Errors) ;
							if ( AV69IsOKGrant )
							{
								// The caller receives the GAM session's own token, refresh token
								// and scope, not the external provider token.
								AV44GAMOauthAuthentication_out.gxTpr_Access_token = AV82Session.gxTpr_Token;
								AV44GAMOauthAuthentication_out.gxTpr_Refresh_token = AV82Session.gxTpr_Refreshtoken;
								AV44GAMOauthAuthentication_out.gxTpr_Scope = AV82Session.gxTpr_Scope;
								AV44GAMOauthAuthentication_out.gxTpr_User_guid = AV82Session.gxTpr_User.gxTpr_Guid;
								AV68isOK = true;
							}
							else
							{
								new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
							}
						}
						else
						{
							// Security-policy errors are appended to AV30Errors, so they are
							// logged and returned below.
							new gamconcaterrors(context ).execute( ref  AV30Errors,  AV32ErrorsSecPol) ;
						}
					}
					else
					{
						// Undoes database work done through the default data store during this
						// run, since no user was accepted.
						context.RollbackDataStores("gamgxexternalauthenticationfromsdusingtoken",pr_default);
					}
				}
				// Logs any remaining errors, whichever stage produced them.
				if ( AV30Errors.Count > 0 )
				{
					new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
				}
				if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&scope.....................:"+AV80Scope);
					context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_out:"+AV44GAMOauthAuthentication_out.ToJSonString(false, true));
					context.StatusMessage( "GAMTrace-&isOK......................:"+StringUtil.BoolToStr( AV68isOK));
					context.StatusMessage( "GAMTrace-&Errors....................:"+AV30Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==++-GAMGXExternalAuthenticationFromSDUsingToken ====== END !!!");
				}
				cleanup();
		}

		protected void S111( )
		{
			/* 'ADDEXTERNALPARMS' Routine */
			returnInSub = false;
			if ( AV113GAMOauthAuthentication_in.gxTpr_Properties.Count > 0 )
			{
				AV133GXV1 = 1;
				while ( AV133GXV1 <= AV113GAMOauthAuthentication_in.gxTpr_Properties.Count )
				{
					AV122PropertySDT = ((SdtPropertySDT)AV113GAMOauthAuthentication_in.gxTpr_Properties.Item(AV133GXV1));
					if ( StringUtil.StrCmp(AV122PropertySDT.gxTpr_Id, "GX-AppleID.UserId") == 0 )
					{
						AV92User.gxTpr_Externalid = StringUtil.Trim( StringUtil.Lower( AV122PropertySDT.gxTpr_Value));
					}
					else if ( StringUtil.StrCmp(AV122PropertySDT.gxTpr_Id, "GX-AppleID.UserEmail") == 0 )
					{
						AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV122PropertySDT.gxTpr_Value));
					}
					else if ( StringUtil.StrCmp(AV122PropertySDT.gxTpr_Id, "GX-AppleID.UserFirstName") == 0 )
					{
						AV92User.gxTpr_Firstname = StringUtil.Trim( AV122PropertySDT.gxTpr_Value);
					}
					else if ( StringUtil.StrCmp(AV122PropertySDT.gxTpr_Id, "GX-AppleID.UserLastName") == 0 )
					{
						AV92User.gxTpr_Lastname = StringUtil.Trim( AV122PropertySDT.gxTpr_Value);
					}
					else
					{
						AV129GAMSessionJSON_SDT.gxTpr_Initialproperties.Add(AV122PropertySDT, 0);
					}
					AV133GXV1 = (int)(AV133GXV1+1);
				}
			}
		}

		/// <summary>
		/// Normalises the user built by the provider, finds an existing GAM user by external id or
		/// email, rejects the anonymous user, and then creates or updates the user. On success,
		/// AV130isUserOK is set through the final call.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDATECREATEUSERINGAM' Routine */
			returnInSub = false;
			if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==UpdateCreateUserInGAM ++++++");
			}
			// Builds the login as namespace, type name and user name joined by backslashes, each
			// trimmed; for example "ns", "Google" and "jdoe" give ns\Google\jdoe.
			AV102UserLogin = StringUtil.Trim( AV24CacheRepository.gxTpr_Namespace) + "\\" + StringUtil.Trim( AV94UserAutTypeName) + "\\" + StringUtil.Trim( AV103UserName);
			AV64IsAutoRegisteredUser = false;
			AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV92User.gxTpr_Email));
			// An external id of "0" is treated as no external id, so the search falls back to the
			// other user data.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV92User.gxTpr_Externalid), "0") == 0 )
			{
				AV92User.gxTpr_Externalid = "";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Externalid)) )
			{
				AV92User.gxTpr_Externalid = StringUtil.Trim( AV92User.gxTpr_Externalid);
			}
			// Returns the matching user's GUID and whether the user exists; the authentication
			// type name is passed by ref and may be changed for impersonation.
			new gamsearchuserbyexternalidemail(context ).execute(  AV24CacheRepository, ref  AV92User,  AV20AuthenticationType.gxTpr_Type,  AV20AuthenticationType.gxTpr_Name,  AV66isImpersonate, ref  AV21AuthenticationTypeName, out  AV100UserGUID, out  AV99UserExist, out  AV30Errors) ;
			// Only for a missing user and session type 3, the current session is read and the
			// login device is used to auto-register the user; a session read error skips this
			// step.
			if ( AV30Errors.Count == 0 && ! AV99UserExist && AV84SessionType == 3 )
			{
				AV83SessionPar.gxTpr_Mode = "READ";
				AV83SessionPar.gxTpr_Type = 3;
				new gamsessionapiread(context ).execute(  AV24CacheRepository,  AV83SessionPar, out  AV82Session, out  AV33ErrorsSes) ;
				if ( AV33ErrorsSes.Count == 0 )
				{
					new gamdetectlogindeviceandautoregister(context ).execute(  AV24CacheRepository,  AV82Session, ref  AV92User, out  AV100UserGUID, out  AV99UserExist) ;
				}
			}
			// Resolving to the repository's anonymous user is rejected with error 118, and the
			// update step below is then skipped.
			if ( StringUtil.StrCmp(AV100UserGUID, AV24CacheRepository.gxTpr_Anonymoususerguid) == 0 )
			{
				AV29Error = new SdtErrorSDT(context);
				AV29Error.gxTpr_Code = 118;
				AV29Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code);
				AV30Errors.Add(AV29Error, 1);
			}
			if ( AV30Errors.Count == 0 )
			{
				// Before saving, the user is forced to an active, non-deleted state, with a
				// password that never expires and a last change time of the run's start time.
				AV92User.gxTpr_Namespace = StringUtil.Trim( AV24CacheRepository.gxTpr_Namespace);
				AV92User.gxTpr_Authenticationtypename = StringUtil.Trim( AV21AuthenticationTypeName);
				AV92User.gxTpr_Isdeleted = false;
				AV92User.gxTpr_Isactive = true;
				AV92User.gxTpr_Isautoregistereduser = false;
				AV92User.gxTpr_Dontreceiveinformation = false;
				AV92User.gxTpr_Cannotchangepassword = false;
				AV92User.gxTpr_Mustchangepassword = false;
				AV92User.gxTpr_Passwordneverexpires = true;
				AV92User.gxTpr_Datelastchangepassword = AV73Now;
				new gamupdateorcreateuseringam(context ).execute(  AV24CacheRepository,  true,  AV103UserName,  AV99UserExist,  AV131UserIsDlt,  AV20AuthenticationType,  AV66isImpersonate,  AV21AuthenticationTypeName,  AV121GAMExternalAuthenticationOutput, ref  AV114ValidRequiredDataPar, ref  AV100UserGUID, ref  AV92User, out  AV130isUserOK, out  AV96UserDataReqComplete, out  AV128GAMAuthenticationUserExecuteEventsSDT, out  AV30Errors) ;
			}
		}

		/// <summary>
		/// Compares the stored client secret with the one the caller supplied. A match adds
		/// nothing, and any difference adds error 116, which stops ExecutePrivate before
		/// authentication.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDAPPCLIENTE' Routine */
			returnInSub = false;
			if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidAppCliente ++++++");
				context.StatusMessage( "GAMTrace-&Application:"+AV117Application.ToJSonString(false, true));
			}
			if ( StringUtil.StrCmp(AV117Application.gxTpr_Clientsecret, AV115ApplicationCliSecret) == 0 )
			{
			}
			else
			{
				AV29Error = new SdtErrorSDT(context);
				AV29Error.gxTpr_Code = 116;
				AV29Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV29Error.gxTpr_Code);
				AV30Errors.Add(AV29Error, 0);
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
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
		/// Gives every working object a fresh instance and every string an empty value, so nothing
		/// carries over between runs of the same instance; AV96UserDataReqComplete starts as true.
		/// </summary>
		public override void initialize( )
		{
			AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV73Now = (DateTime)(DateTime.MinValue);
			AV76RedirURL = "";
			AV100UserGUID = "";
			AV24CacheRepository = new SdtCacheRepository(context);
			AV23CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV117Application = new SdtApplicationSDT(context);
			AV94UserAutTypeName = "";
			AV132MasterAuthRepositoryGUID = "";
			AV20AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV29Error = new SdtErrorSDT(context);
			AV21AuthenticationTypeName = "";
			AV119GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
			AV118LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV114ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV92User = new SdtUserSDT(context);
			AV82Session = new SdtSessionSDT(context);
			AV120RedirToURL = "";
			AV121GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV129GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV81SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV32ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV8ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
			AV122PropertySDT = new SdtPropertySDT(context);
			AV102UserLogin = "";
			AV103UserName = "";
			AV83SessionPar = new SdtAPISessionParSDT(context);
			AV33ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV96UserDataReqComplete = true;
			AV128GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			// Data store providers are created with empty statement tables, so this class runs no
			// queries of its own; pr_default is still needed for the rollback.
			pr_gam = new DataStoreProvider(context, new gamgxexternalauthenticationfromsdusingtoken__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamgxexternalauthenticationfromsdusingtoken__default(),
				new Object[][] {
				}
			);
		}

		private short AV84SessionType ;
		/// <summary>
		/// 1-based loop index over the client properties in S111.
		/// </summary>
		private int AV133GXV1 ;
		private string AV22AutType ;
		private string AV37ExternalVerifier ;
		private string AV13ApplicationCliId ;
		private string AV115ApplicationCliSecret ;
		private string AV80Scope ;
		private string AV100UserGUID ;
		private string AV94UserAutTypeName ;
		private string AV132MasterAuthRepositoryGUID ;
		private string AV21AuthenticationTypeName ;
		private DateTime AV73Now ;
		private bool AV68isOK ;
		private bool AV66isImpersonate ;
		/// <summary>
		/// Set by subroutines to ask ExecutePrivate to clean up and return; each subroutine clears
		/// it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV116isValid ;
		/// <summary>
		/// Temporary used to pass a boolean out parameter and copy it into AV116isValid.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool AV70isValidAuthType ;
		/// <summary>
		/// True only after gamupdateorcreateuseringam accepted the user; it gates the policy and
		/// grant step.
		/// </summary>
		private bool AV130isUserOK ;
		private bool AV69IsOKGrant ;
		private bool AV64IsAutoRegisteredUser ;
		private bool AV99UserExist ;
		private bool AV131UserIsDlt ;
		private bool AV96UserDataReqComplete ;
		private string AV36ExternalToken ;
		private string AV76RedirURL ;
		private string AV120RedirToURL ;
		private string AV102UserLogin ;
		private string AV103UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string aP5_Scope ;
		private SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ;
		private bool aP8_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
		private SdtGAMOauthAuthentication_in AV113GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV44GAMOauthAuthentication_out ;
		private GXBaseCollection<SdtErrorSDT> AV30Errors ;
		private SdtCacheRepository AV24CacheRepository ;
		private SdtCacheConnectionCli AV23CacheConnectionCli ;
		private SdtApplicationSDT AV117Application ;
		private SdtCacheRepository_Authentication AV20AuthenticationType ;
		private SdtErrorSDT AV29Error ;
		private SdtGAMExternalAuthenticatinInputSDT AV119GAMExternalAuthenticatinInputSDT ;
		private SdtLoginTmpParSDT AV118LoginTmpPar ;
		private SdtValidRequiredDataParSDT AV114ValidRequiredDataPar ;
		private SdtUserSDT AV92User ;
		private SdtSessionSDT AV82Session ;
		private SdtGAMExternalAuthenticationOutputSDT AV121GAMExternalAuthenticationOutput ;
		private SdtGAMSessionJSON_SDT AV129GAMSessionJSON_SDT ;
		private SdtSecurityPolicySDT AV81SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> AV32ErrorsSecPol ;
		private SdtValidCreateGrantAccessParSDT AV8ValidCreateGrantAccessParSDT ;
		private IDataStoreProvider pr_default ;
		private SdtPropertySDT AV122PropertySDT ;
		private SdtAPISessionParSDT AV83SessionPar ;
		private GXBaseCollection<SdtErrorSDT> AV33ErrorsSes ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV128GAMAuthenticationUserExecuteEventsSDT ;
		private IDataStoreProvider pr_gam ;
	}

}
