/*
 * Handles the SAML 2.0 entry point of external authentication and returns the URL the caller
 * should redirect to. ExecutePrivate picks one of three paths from State and CallMode. A State
 * beginning with "EntityID=" starts a new login by building and storing a login state for the
 * named repository and authentication type. Any other non-empty State resumes a stored login. An
 * empty State with CallMode "saml=signout" ends the session found by Token and returns the
 * provider's logout endpoint. Both login paths store the JSON parameters under the state and then
 * hand off through S111 to gamexternalauthenticationinput, and the nested __default helper defines
 * the one cursor used for sign-out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Fields hold one call's inputs, working values and cursor buffers; execute resets them
	/// through initialize, so calls made through execute start from fresh values.
	/// </summary>
	public class gamexternalauthenticationinputsaml20 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close that context's connections.
		/// </summary>
		public gamexternalauthenticationinputsaml20( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain = false makes cleanup leave its connections open for
		/// the caller.
		/// </summary>
		public gamexternalauthenticationinputsaml20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the four inputs into fields, clears the result, resets working state via
		/// initialize and runs the logic; the redirect URL stays empty when no path sets it, for
		/// example after errors or when no session needs ending.
		/// </summary>
		public void execute( string aP0_CallMode ,
		                     string aP1_State ,
		                     string aP2_Token ,
		                     string aP3_jsonParms ,
		                     out string aP4_RedirectUrl )
		{
			this.AV35CallMode = aP0_CallMode;
			this.AV8State = aP1_State;
			this.AV30Token = aP2_Token;
			this.AV29jsonParms = aP3_jsonParms;
			this.AV32RedirectUrl = "" ;
			initialize();
			ExecutePrivate();
			aP4_RedirectUrl=this.AV32RedirectUrl;
		}

		/// <summary>
		/// Function-style wrapper: runs execute and returns the redirect URL instead of using an
		/// out parameter.
		/// </summary>
		public string executeUdp( string aP0_CallMode ,
		                          string aP1_State ,
		                          string aP2_Token ,
		                          string aP3_jsonParms )
		{
			execute(aP0_CallMode, aP1_State, aP2_Token, aP3_jsonParms, out aP4_RedirectUrl);
			return AV32RedirectUrl ;
		}

		/// <summary>
		/// Same inputs and output as execute, but runs through SubmitImpl and does not call
		/// initialize itself.
		/// </summary>
		public void executeSubmit( string aP0_CallMode ,
		                           string aP1_State ,
		                           string aP2_Token ,
		                           string aP3_jsonParms ,
		                           out string aP4_RedirectUrl )
		{
			this.AV35CallMode = aP0_CallMode;
			this.AV8State = aP1_State;
			this.AV30Token = aP2_Token;
			this.AV29jsonParms = aP3_jsonParms;
			this.AV32RedirectUrl = "" ;
			SubmitImpl();
			aP4_RedirectUrl=this.AV32RedirectUrl;
		}

		protected override void ExecutePrivate( )
		{
			// Loads the current repository into AV11CacheRepository; its Enabletracing value gates
			// every trace message below, and those traces include the token and JSON parameters.
			new gamgetrepositoryconnection(this.context ).execute( ref  AV11CacheRepository, out  AV40CacheConnectionCli, out  AV10Errors ) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				this.context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationInputSAML20 ====== START ---" );
				this.context.StatusMessage( "GAMTrace-Parm1:"+ AV35CallMode );
				this.context.StatusMessage( "GAMTrace-Parm2:"+ AV8State );
				this.context.StatusMessage( "GAMTrace-Parm3:"+ AV30Token );
				this.context.StatusMessage( "GAMTrace-Parm4:"+ AV29jsonParms );
				this.context.StatusMessage( "GAMTrace-Parm5:"+ StringUtil.BoolToStr( AV33isErrorCall) );
			}
			// New login: State has the form EntityID=<repository GUID>;<authentication type name>.
			if ( StringUtil.StartsWith( AV8State, "EntityID=") )
			{
				// The collection is 1-based, so Item(2) is the text after the first "="; for
				// example "EntityID=R1;T1" gives "R1;T1".
				AV57StateParts = GeneXus.Utils.GxRegex.Split(AV8State,"=") ;
				if ( AV57StateParts.Count >= 1 )
				{
					AV58Repo_AuthTypeName = (string)(AV57StateParts.Item(2)) ;
					// Second split on ";": Item(1) is the repository GUID and Item(2) the
					// authentication type name, so "R1;T1" yields R1 and T1.
					AV57StateParts = GeneXus.Utils.GxRegex.Split(AV58Repo_AuthTypeName,";") ;
					if ( AV57StateParts.Count >= 2 )
					{
						AV60RepGUID = (string)(AV57StateParts.Item(1)) ;
						AV41AuthTypeName = (string)(AV57StateParts.Item(2)) ;
						// Replaces the repository loaded at the start with the one named in State.
						// Each call's out parameter replaces AV10Errors, so each check below sees
						// only the latest call's errors.
						new gamgetcacherepository(this.context ).execute(  AV60RepGUID, out  AV11CacheRepository, out  AV10Errors ) ;
						new gamgetconnectionnamebyrepositoryguid(this.context ).execute(  AV11CacheRepository, out  AV63GAMConnectionName, out  AV10Errors ) ;
						if ( AV10Errors.Count == 0 )
						{
							// Switches to that repository's named connection only when the name
							// lookup reported no errors.
							new setconnectioninternal(this.context ).execute(  false, AV63GAMConnectionName, out  AV64isOK, out  AV10Errors ) ;
						}
						if ( AV10Errors.Count == 0 )
						{
							// Resolves the repository's web application and its cached data; the
							// by-ref value goes through the GXt_ temporary and is copied back.
							new gamgetwebapplicationguid(this.context ).execute(  AV11CacheRepository, out  AV51AppGUID ) ;
							GXt_SdtApplicationSDT2 = AV52Application;
							new gamgetcacheapplicationdata(this.context ).execute(  AV11CacheRepository, 0, AV51AppGUID, "", ref  GXt_SdtApplicationSDT2) ;
							AV52Application = GXt_SdtApplicationSDT2;
							AV52Application.gxTpr_Useabsoluteurlbyenvironment = true;
							// The redirect target starts as the application's trimmed home object
							// and may be rewritten by gamvalidapplicationurl through ref.
							AV53RedirToURL = StringUtil.Trim( AV52Application.gxTpr_Homeobject);
							new gamvalidapplicationurl(this.context ).execute(  AV11CacheRepository, AV52Application, ref AV53RedirToURL) ;
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								this.context.StatusMessage( "GAMTrace-&RedirToURL:"+ AV53RedirToURL );
							}
							// Validates the authentication type name against the repository; the
							// name is passed by ref and may come back changed. Nothing further
							// happens unless the type is valid, leaving the result empty.
							new gamvalidrepositoryauthenticationtype(this.context ).execute(  AV11CacheRepository, false, out  AV55MasterAuthRepositoryGUID, ref AV41AuthTypeName, out  AV56AuthenticationType, out  AV54isValidAuthType) ;
							if ( AV54isValidAuthType )
							{
								GXt_char1 = "";
								GXt_dtime3 = AV61Now;
								// Generates a token with argument 40; AV61Now is passed by ref
								// through GXt_dtime3 and copied back.
								new gamgeneratetoken(this.context ).execute(  AV11CacheRepository, 40, ref  GXt_dtime3, out  GXt_char1) ;
								AV61Now = GXt_dtime3;
								AV9LoginTmpPar.gxTpr_Gamtokenstate = GXt_char1;
								// The state is "SMLSTD" followed by at most the first 40
								// characters of the token, trimmed; a 40-character token gives a
								// 46-character state.
								AV9LoginTmpPar.gxTpr_Gamtokenstate = "SMLSTD" + StringUtil.Trim( StringUtil.Substring( AV9LoginTmpPar.gxTpr_Gamtokenstate, 1, 40));
								// Fills the login parameters from the repository, connection and
								// authentication type; two-factor use is forced off, session type
								// is set to 1, and the error URL comes from
								// getrepositoryerrorsurlinternal.
								AV9LoginTmpPar.gxTpr_Repositoryguid = AV11CacheRepository.gxTpr_Guid;
								AV9LoginTmpPar.gxTpr_Connectionname = AV63GAMConnectionName;
								AV9LoginTmpPar.gxTpr_Needusername = AV56AuthenticationType.gxTpr_Needusername;
								AV9LoginTmpPar.gxTpr_Namespace = AV11CacheRepository.gxTpr_Namespace;
								AV9LoginTmpPar.gxTpr_Authenticationtypename = AV56AuthenticationType.gxTpr_Name;
								AV9LoginTmpPar.gxTpr_Authenticationimpersonate = AV56AuthenticationType.gxTpr_Impersonate;
								AV9LoginTmpPar.gxTpr_Twofactorauthentication = AV56AuthenticationType.gxTpr_Twofactorauthentication;
								AV9LoginTmpPar.gxTpr_Usetwofactorauthentication = false;
								AV9LoginTmpPar.gxTpr_Sessiontype = 1;
								AV9LoginTmpPar.gxTpr_Fromurl = AV53RedirToURL;
								GXt_char1 = "";
								new getrepositoryerrorsurlinternal(this.context ).execute(  AV11CacheRepository.gxTpr_Enabletracing, false, out  GXt_char1) ;
								AV9LoginTmpPar.gxTpr_Errorurl = GXt_char1;
								AV9LoginTmpPar.gxTpr_Applicationid = AV52Application.gxTpr_Id;
								// Stores the login parameters under their token state with "set";
								// the state used afterwards is read back from AV9LoginTmpPar.
								new gamstateclientapi(this.context ).execute(  "set", ref AV11CacheRepository, ref AV9LoginTmpPar, out  AV10Errors) ;
								AV62GAMState = AV9LoginTmpPar.gxTpr_Gamtokenstate;
								if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
								{
									this.context.StatusMessage( "GAMTrace-&GAMState:"+ AV62GAMState );
								}
								GXt_char1 = StringUtil.Trim( AV29jsonParms);
								// Stores the trimmed JSON parameters under the state with type
								// "SAML"; S111 then hands off, and returnInSub is checked right
								// after it.
								new gamlogintmpapichild(this.context ).execute(  "set", AV11CacheRepository, StringUtil.Trim( AV62GAMState), "SAML", ref GXt_char1, out  AV10Errors) ;
								S111( ) ;
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
					}
					else
					{
						// Fewer than two ";"-separated parts: error code 2 is added with its
						// description from the GAM error messages domain, and the redirect URL
						// stays empty.
						AV50Error = new SdtErrorSDT(context);
						AV50Error.gxTpr_Code = 2;
						AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV50Error.gxTpr_Code));
						AV10Errors.Add(AV50Error, 0);
					}
				}
				else
				{
					// Error code 60 for this branch, with its description added the same way.
					AV50Error = new SdtErrorSDT(context);
					AV50Error.gxTpr_Code = 60;
					AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV50Error.gxTpr_Code));
					AV10Errors.Add(AV50Error, 0);
				}
			}
			else
			{
				// Resume: a non-empty State that is not an EntityID request names an existing
				// login state.
				if ( StringUtil.Len( StringUtil.RTrim( AV8State)) > 0 )
				{
					AV9LoginTmpPar.gxTpr_Gamtokenstate = AV8State;
					// Reads back the stored login parameters for that state; the incoming State
					// itself is then used unchanged for the JSON save and the hand-off.
					new gamstateclientapi(this.context ).execute(  "get", ref AV11CacheRepository, ref AV9LoginTmpPar, out  AV10Errors) ;
					AV62GAMState = AV8State;
					GXt_char1 = StringUtil.Trim( AV29jsonParms);
					new gamlogintmpapichild(this.context ).execute(  "set", AV11CacheRepository, StringUtil.Trim( AV62GAMState), "SAML", ref GXt_char1, out  AV10Errors) ;
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					// Empty State: only the exact CallMode "saml=signout" is acted on; anything
					// else just traces and returns an empty URL.
					if ( StringUtil.StrCmp(AV35CallMode, "saml=signout") == 0 )
					{
						/* Using cursor P00KD2 */
						pr_default.execute(0, new Object[] {AV30Token});
						// Cursor P00KD2 yields at most one session whose SesExtToken2 equals
						// Token, the first by RepId then SesToken. Status 101 means no row, in
						// which case the session fields keep their initialize defaults (empty
						// strings, RepId 0).
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1067SesExtToken2 = P00KD2_A1067SesExtToken2[0];
							n1067SesExtToken2 = P00KD2_n1067SesExtToken2[0];
							A276SesToken = P00KD2_A276SesToken[0];
							A82SesSts = P00KD2_A82SesSts[0];
							A1RepId = P00KD2_A1RepId[0];
							A534SesExtToken = P00KD2_A534SesExtToken[0];
							A286UserGUID = P00KD2_A286UserGUID[0];
							n286UserGUID = P00KD2_n286UserGUID[0];
							A1093SesAutTypeName = P00KD2_A1093SesAutTypeName[0];
							n1093SesAutTypeName = P00KD2_n1093SesAutTypeName[0];
							// The authentication type name used for sign-out comes from the stored
							// session, not from State.
							AV48SesionToken = A276SesToken;
							AV42SesSts = A82SesSts;
							AV43SessionRepId = A1RepId;
							AV45ParentToken = A534SesExtToken;
							AV44UserGUID = A286UserGUID;
							AV41AuthTypeName = A1093SesAutTypeName;
							/* Exiting from a For First loop. */
							break;
						}
						pr_default.close(0);
						// Looks up the authentication type's data, including its type and logout
						// endpoint, by the session's type name.
						new gamgetauthtypelogouturlgivenauthtypename(this.context ).execute(  AV11CacheRepository, AV41AuthTypeName, out  AV49AuthTypeData) ;
						AV46Type = AV49AuthTypeData.gxTpr_Type;
						// Only a Saml20 type with session status A, T, P or D ends the session;
						// any other combination only traces and returns an empty URL.
						if ( ( StringUtil.StrCmp(AV46Type, "Saml20") == 0 ) && ( ( StringUtil.StrCmp(AV42SesSts, "A") == 0 ) || ( StringUtil.StrCmp(AV42SesSts, "T") == 0 ) || ( StringUtil.StrCmp(AV42SesSts, "P") == 0 ) || ( StringUtil.StrCmp(AV42SesSts, "D") == 0 ) ) )
						{
							// Ends the sessions tied to this session token, parent token and user,
							// passing "F" and the current time.
							new gamendsessionsbytokennewluw(this.context ).execute(  AV11CacheRepository, AV43SessionRepId, AV48SesionToken, AV45ParentToken, AV44UserGUID, "F", GeneXus.Utils.DateTimeUtil.Now( context), true) ;
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								GXt_SdtSessionSDT4 = AV39Session;
								new gamreadwebsessionsession(this.context ).execute(  out  GXt_SdtSessionSDT4) ;
								AV39Session = GXt_SdtSessionSDT4;
								this.context.StatusMessage( "GAMTrace-Session: "+ AV39Session.ToJSonString(false, true) );
							}
							// Deletes the web session and cookie; with tracing on, the web session
							// is logged before and after this step.
							new gamdeletewebsessionandcookie(this.context ).execute(  AV11CacheRepository, false) ;
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								GXt_SdtSessionSDT4 = AV39Session;
								new gamreadwebsessionsession(this.context ).execute(  out  GXt_SdtSessionSDT4) ;
								AV39Session = GXt_SdtSessionSDT4;
								this.context.StatusMessage( "GAMTrace-Session: "+ AV39Session.ToJSonString(false, true) );
							}
							// The provider's logout endpoint becomes the redirect URL.
							AV32RedirectUrl = AV49AuthTypeData.gxTpr_Logoutendpoint;
						}
						else
						{
							if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
							{
								this.context.StatusMessage( "No neeed to finish session" );
								this.context.StatusMessage( "GAMTrace-&Type"+ AV46Type );
								this.context.StatusMessage( "GAMTrace-&SesSts"+ AV42SesSts );
							}
						}
					}
					else
					{
						if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
						{
							this.context.StatusMessage( "State empty and not signout SLO" );
						}
					}
				}
			}
			// Final trace of the web session, redirect URL and errors; cleanup runs on every path
			// that reaches here.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				GXt_SdtSessionSDT4 = AV39Session;
				new gamreadwebsessionsession(this.context ).execute(  out  GXt_SdtSessionSDT4) ;
				AV39Session = GXt_SdtSessionSDT4;
				this.context.StatusMessage( "GAMTrace-WebSession:"+ AV39Session.ToJSonString(false, true) );
				this.context.StatusMessage( "GAMTrace-Redirect:"+ AV32RedirectUrl );
				this.context.StatusMessage( "GAMTrace-&Errors:"+ AV10Errors.ToJSonString(false) );
				this.context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationInputSAML20 ====== END !!!" );
			}
			cleanup();
		}

		/// <summary>
		/// Hands off a login in progress only when AV10Errors is empty. It always clears
		/// returnInSub, so the caller goes on to the final tracing and cleanup.
		/// </summary>
		protected void S111( )
		{
			/* 'JUMP' Routine */
			returnInSub = false;
			if ( AV10Errors.Count == 0 )
			{
				// For example CallMode "m", state "S" and token "T" give "m&state=S&token=T".
				AV31Parms = StringUtil.Trim(AV35CallMode) + "&state=" + StringUtil.Trim(AV62GAMState) + "&token=" + StringUtil.Trim(AV30Token);
				new gamexternalauthenticationinput(this.context ).execute(  AV31Parms) ;
				// The called procedure runs on the same context, and that context's wjLoc after
				// the call becomes the redirect URL.
				AV32RedirectUrl = this.context.wjLoc;
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created its own context, and
		/// ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field to empty values and binds the result buffers to cursor
		/// P00KD2; the array order must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV32RedirectUrl = "";
			AV11CacheRepository = new SdtCacheRepository(context);
			AV40CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV57StateParts = new GeneXus.Utils.GxSimpleCollection<string>();
			AV58Repo_AuthTypeName = "";
			AV60RepGUID = "";
			AV41AuthTypeName = "";
			AV63GAMConnectionName = "";
			AV51AppGUID = "";
			AV52Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			AV53RedirToURL = "";
			AV55MasterAuthRepositoryGUID = "";
			AV56AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV9LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV61Now = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV62GAMState = "";
			AV50Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			P00KD2_A1067SesExtToken2 = new string[] {""} ;
			P00KD2_n1067SesExtToken2 = new bool[] {false} ;
			P00KD2_A276SesToken = new string[] {""} ;
			P00KD2_A82SesSts = new string[] {""} ;
			P00KD2_A1RepId = new int[1] ;
			P00KD2_A534SesExtToken = new string[] {""} ;
			P00KD2_A286UserGUID = new string[] {""} ;
			P00KD2_n286UserGUID = new bool[] {false} ;
			P00KD2_A1093SesAutTypeName = new string[] {""} ;
			P00KD2_n1093SesAutTypeName = new bool[] {false} ;
			A1067SesExtToken2 = "";
			A276SesToken = "";
			A82SesSts = "";
			A534SesExtToken = "";
			A286UserGUID = "";
			A1093SesAutTypeName = "";
			AV48SesionToken = "";
			AV42SesSts = "";
			AV45ParentToken = "";
			AV44UserGUID = "";
			AV49AuthTypeData = new SdtAuthenticationTypeGenericSDT(context);
			AV46Type = "";
			AV39Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT4 = new SdtSessionSDT(context);
			AV31Parms = "";
			pr_default = new DataStoreProvider(context, new gamexternalauthenticationinputsaml20__default(),
				new Object[][] {
					new Object[] {
					P00KD2_A1067SesExtToken2, P00KD2_n1067SesExtToken2, P00KD2_A276SesToken, P00KD2_A82SesSts, P00KD2_A1RepId, P00KD2_A534SesExtToken, P00KD2_A286UserGUID, P00KD2_n286UserGUID, P00KD2_A1093SesAutTypeName, P00KD2_n1093SesAutTypeName
					}
				}
			);
		}

		private int A1RepId ;
		private int AV43SessionRepId ;
		private string AV35CallMode ;
		private string AV8State ;
		private string AV30Token ;
		private string AV29jsonParms ;
		private string AV60RepGUID ;
		private string AV41AuthTypeName ;
		private string AV63GAMConnectionName ;
		private string AV51AppGUID ;
		private string AV55MasterAuthRepositoryGUID ;
		private string AV62GAMState ;
		private string GXt_char1 ;
		private string A276SesToken ;
		private string A82SesSts ;
		private string A534SesExtToken ;
		private string A286UserGUID ;
		private string A1093SesAutTypeName ;
		private string AV48SesionToken ;
		private string AV42SesSts ;
		private string AV45ParentToken ;
		private string AV44UserGUID ;
		private string AV46Type ;
		private DateTime AV61Now ;
		private DateTime GXt_dtime3 ;
		private bool AV33isErrorCall ;
		private bool AV64isOK ;
		private bool AV54isValidAuthType ;
		private bool n1067SesExtToken2 ;
		private bool returnInSub ;
		private bool n286UserGUID ;
		private bool n1093SesAutTypeName ;
		private string AV32RedirectUrl ;
		private string AV58Repo_AuthTypeName ;
		private string AV53RedirToURL ;
		private string A1067SesExtToken2 ;
		private string AV31Parms ;
		private string aP4_RedirectUrl ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV40CacheConnectionCli ;
		private SdtSessionSDT AV39Session ;
		private SdtSessionSDT GXt_SdtSessionSDT4 ;
		private SdtAuthenticationTypeGenericSDT AV49AuthTypeData ;
		private SdtCacheRepository_Authentication AV56AuthenticationType ;
		private SdtLoginTmpParSDT AV9LoginTmpPar ;
		private SdtErrorSDT AV50Error ;
		private SdtApplicationSDT AV52Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GeneXus.Utils.GxSimpleCollection<string> AV57StateParts ;
		private IDataStoreProvider pr_default ;
		private string[] P00KD2_A1067SesExtToken2 ;
		private bool[] P00KD2_n1067SesExtToken2 ;
		private string[] P00KD2_A276SesToken ;
		private string[] P00KD2_A82SesSts ;
		private int[] P00KD2_A1RepId ;
		private string[] P00KD2_A534SesExtToken ;
		private string[] P00KD2_A286UserGUID ;
		private bool[] P00KD2_n286UserGUID ;
		private string[] P00KD2_A1093SesAutTypeName ;
		private bool[] P00KD2_n1093SesAutTypeName ;
	}

	/// <summary>
	/// Cursor definition and result mapping for the sign-out session lookup, read from the "GAM"
	/// data store.
	/// </summary>
	public class gamexternalauthenticationinputsaml20__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Token is bound as a VarChar of up to 120 characters, with ChkEmpty set.
				Object[] prmP00KD2 = new Object[] {
					new ParDef("AV30Token",GXType.VarChar,120,0){ChkEmpty=true}
				};
				// The inner query orders matching sessions by RepId and SesToken, and the outer
				// rownum <= 1 keeps only the first.
				def = new CursorDef[] {
					new CursorDef("P00KD2", "SELECT * FROM (SELECT SesExtToken2, SesToken, SesSts, RepId, SesExtToken, UserGUID, SesAutTypeName FROM \"Session\" WHERE SesExtToken2 = :AV30Token ORDER BY RepId, SesToken) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00KD2, 1, GxCacheFrequency.OFF, false, true)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 7 go to the buf slots in order, and SesExtToken2, UserGUID and
				// SesAutTypeName also record null flags; 120, 1, 120, 40 and 60 are the string
				// widths read.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 120);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((string[]) buf[5])[0] = rslt.getString(5, 120);
					((string[]) buf[6])[0] = rslt.getString(6, 40);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getString(7, 60);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
