/*
 * Completes an OAuth 2.0 authorization step for a remote client and builds the URL the client is
 * sent back to with an access code. ExecutePrivate checks that the repository allows the protocol
 * and that the authentication type is valid, finds the application by client ID, and validates the
 * requested scope. It then reads the parent session through cursor P00FB2, which
 * gamoauth20authentication__default defines, and opens a temporary session through gamsessionapi.
 * A grant from gamcreateoauthgrantaccess decides success, and its access code goes into the
 * redirect URL either as plain query parameters or encrypted with the application's client key.
 * Errors gather in AV29Errors and reach callers through out parameters or the return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure that keeps all inputs, outputs and working values in fields, so a run must go
	/// through execute, executeUdp or executeSubmit, which fill them before ExecutePrivate reads
	/// them.
	/// </summary>
	public class gamoauth20authentication : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its own context and loads the data stores; IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public gamoauth20authentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open when
		/// cleanup runs.
		/// </summary>
		public gamoauth20authentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies inputs into fields and resets the outputs. initialize must run before
		/// ExecutePrivate because it builds pr_default and the fresh SDTs the run writes into. The
		/// results are then copied from the fields to the out parameters.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                            string aP1_AutTypeName ,
                            string aP2_Token ,
                            SdtLoginTmpRemoteParSDT aP3_LoginTmpRemotePar ,
                            string aP4_Scope ,
                            SdtGAMOauthAuthentication_in aP5_GAMOauthAuthentication ,
                            out string aP6_RedirURL ,
                            out bool aP7_isOK ,
                            out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV26CacheRepository = aP0_CacheRepository;
			this.AV24AutTypeName = aP1_AutTypeName;
			this.AV50Token = aP2_Token;
			this.AV68LoginTmpRemotePar = aP3_LoginTmpRemotePar;
			this.AV43Scope = aP4_Scope;
			this.AV32GAMOauthAuthentication = aP5_GAMOauthAuthentication;
			this.AV40RedirURL = "" ;
			this.AV37isOK = false ;
			// initialize replaces this collection again with an empty one, so errors always start
			// empty for each call.
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP6_RedirURL=this.AV40RedirURL;
			aP7_isOK=this.AV37isOK;
			aP8_Errors=this.AV29Errors;
		}

		/// <summary>
		/// Same sequence as execute, but the error collection is returned instead of passed back
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                        string aP1_AutTypeName ,
                                                        string aP2_Token ,
                                                        SdtLoginTmpRemoteParSDT aP3_LoginTmpRemotePar ,
                                                        string aP4_Scope ,
                                                        SdtGAMOauthAuthentication_in aP5_GAMOauthAuthentication ,
                                                        out string aP6_RedirURL ,
                                                        out bool aP7_isOK )
		{
			this.AV26CacheRepository = aP0_CacheRepository;
			this.AV24AutTypeName = aP1_AutTypeName;
			this.AV50Token = aP2_Token;
			this.AV68LoginTmpRemotePar = aP3_LoginTmpRemotePar;
			this.AV43Scope = aP4_Scope;
			this.AV32GAMOauthAuthentication = aP5_GAMOauthAuthentication;
			this.AV40RedirURL = "" ;
			this.AV37isOK = false ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP6_RedirURL=this.AV40RedirURL;
			aP7_isOK=this.AV37isOK;
			aP8_Errors=this.AV29Errors;
			return AV29Errors ;
		}

		/// <summary>
		/// Fills the fields like execute, but hands the run to the base class's SubmitImpl instead
		/// of calling initialize and ExecutePrivate itself; outputs are read from the fields once
		/// that call returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                  string aP1_AutTypeName ,
                                  string aP2_Token ,
                                  SdtLoginTmpRemoteParSDT aP3_LoginTmpRemotePar ,
                                  string aP4_Scope ,
                                  SdtGAMOauthAuthentication_in aP5_GAMOauthAuthentication ,
                                  out string aP6_RedirURL ,
                                  out bool aP7_isOK ,
                                  out GXBaseCollection<SdtErrorSDT> aP8_Errors )
		{
			this.AV26CacheRepository = aP0_CacheRepository;
			this.AV24AutTypeName = aP1_AutTypeName;
			this.AV50Token = aP2_Token;
			this.AV68LoginTmpRemotePar = aP3_LoginTmpRemotePar;
			this.AV43Scope = aP4_Scope;
			this.AV32GAMOauthAuthentication = aP5_GAMOauthAuthentication;
			this.AV40RedirURL = "" ;
			this.AV37isOK = false ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP6_RedirURL=this.AV40RedirURL;
			aP7_isOK=this.AV37isOK;
			aP8_Errors=this.AV29Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Success starts false and becomes true only through the grant flag at the end of the
			// session branch.
			AV37isOK = false ;
			if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"GAMOauth20Authentication"+" "+"======"+" "+"START"+" "+"---" );
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV26CacheRepository.gxTpr_Id), 9, 0)) );
				context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.Trim( AV24AutTypeName) );
				// The token is never traced: an empty token logs nothing and any other value logs
				// "****".
				context.StatusMessage( "GAMTrace-"+"Parm3:"+(string.IsNullOrEmpty(StringUtil.Trim( AV50Token)) ? "" : "****") );
				context.StatusMessage( "GAMTrace-"+"Parm4:"+AV68LoginTmpRemotePar.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-"+"Parm5:"+StringUtil.Trim( AV43Scope) );
				context.StatusMessage( "GAMTrace-"+"Parm6:"+AV32GAMOauthAuthentication.ToJSonString(false, true) );
			}
			// Protocol check; any error ends the run here after deleting the web session and
			// cookie, leaving the redirect URL empty and isOK false.
			new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV26CacheRepository, 3, out  AV29Errors) ;
			if ( AV29Errors.Count > 0 )
			{
				if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"&Errors:"+AV29Errors.ToJSonString(false) );
					context.StatusMessage( "GAMTrace-"+"==++-"+"GAMOauth20Authentication"+" "+"======"+" "+"END"+" "+"!!!" );
				}
				new gamdeletewebsessionandcookie(context ).execute(  AV26CacheRepository, false) ;
				cleanup();
				return  ;
			}
			// The type name is passed by ref and may be replaced; the resolved AuthenticationType
			// feeds the session parameters later.
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV26CacheRepository, false, out  AV65MasterAuthRepositoryGUID, ref  AV24AutTypeName, out  AV22AuthenticationType, out  AV58isValidAuthType) ;
			if ( AV58isValidAuthType )
			{
				// Errors is an out parameter of each callee, so each call replaces the collection
				// rather than adding to it.
				new gamgetapplicationbyclientid(context ).execute(  AV26CacheRepository,  AV68LoginTmpRemotePar.gxTpr_Clientid, out  AV59Application, out  AV29Errors) ;
				if ( AV29Errors.Count == 0 )
				{
					// Scope is passed by ref, so the validated value, not the caller's raw string,
					// goes into the session parameters.
					new gamapplicationvalidscopes(context ).execute(  AV26CacheRepository,  AV59Application,  AV68LoginTmpRemotePar.gxTpr_Oauthtype, ref  AV43Scope, out  AV60GAMApplicationValidScopes_SDT, out  AV29Errors) ;
					if ( AV29Errors.Count == 0 )
					{
						// The redirect base is set only when both the application lookup and the
						// scope check succeed.
						AV40RedirURL = StringUtil.Trim( AV68LoginTmpRemotePar.gxTpr_Clienturl) ;
					}
				}
				if ( AV29Errors.Count == 0 )
				{
					// Flag that records whether the cursor returned any row; it stays 0 when no
					// session matches.
					AV70GXLvl43 = 0;
					AV71Sessions_1_repositoryid = AV26CacheRepository.gxTpr_Id;
					AV72Sessions_2_token = AV50Token;
					/* Using cursor P00FB2 */
					pr_default.execute(0, new Object[] {AV71Sessions_1_repositoryid, AV72Sessions_2_token});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A93SesSharedData = P00FB2_A93SesSharedData[0];
						A1138SesJson = P00FB2_A1138SesJson[0];
						n1138SesJson = P00FB2_n1138SesJson[0];
						A82SesSts = P00FB2_A82SesSts[0];
						A1040UserIsDevice = P00FB2_A1040UserIsDevice[0];
						A276SesToken = P00FB2_A276SesToken[0];
						A1RepId = P00FB2_A1RepId[0];
						A286UserGUID = P00FB2_A286UserGUID[0];
						n286UserGUID = P00FB2_n286UserGUID[0];
						A502SesLogin = P00FB2_A502SesLogin[0];
						A1040UserIsDevice = P00FB2_A1040UserIsDevice[0];
						OV64SesSharedData = AV64SesSharedData;
						AV70GXLvl43 = 1;
						// Only status A copies the user identity, shared data and session JSON
						// into the values used for the new session; P adds error 23, D adds error
						// 161, and any other status adds error 122.
						if ( StringUtil.StrCmp(A82SesSts, "A") == 0 )
						{
							AV51User.gxTpr_Guid = StringUtil.Trim( A286UserGUID);
							AV51User.gxTpr_Login = StringUtil.Trim( A502SesLogin);
							AV64SesSharedData = StringUtil.Trim( A93SesSharedData);
							AV62GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
							AV51User.gxTpr_Isautoregistereduser = false;
						}
						else if ( StringUtil.StrCmp(A82SesSts, "P") == 0 )
						{
							AV28Error = new SdtErrorSDT(context);
							AV28Error.gxTpr_Code = 23;
							AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
							AV29Errors.Add(AV28Error, 0);
						}
						else if ( StringUtil.StrCmp(A82SesSts, "D") == 0 )
						{
							AV28Error = new SdtErrorSDT(context);
							AV28Error.gxTpr_Code = 161;
							AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
							AV29Errors.Add(AV28Error, 0);
						}
						else
						{
							AV28Error = new SdtErrorSDT(context);
							AV28Error.gxTpr_Code = 122;
							AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
							AV29Errors.Add(AV28Error, 0);
						}
						// Only the first matching row is handled, even if the token matched more
						// than one.
						break;
					}
					// The cursor is closed whether or not a row was read.
					pr_default.close(0);
					// No matching session gives error 122, the same code as an unrecognized
					// status.
					if ( AV70GXLvl43 == 0 )
					{
						AV28Error = new SdtErrorSDT(context);
						AV28Error.gxTpr_Code = 122;
						AV28Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
						AV29Errors.Add(AV28Error, 0);
					}
					if ( AV29Errors.Count == 0 )
					{
						// Temporary login parameters: the session is tied to the parent token,
						// carries its shared data and JSON, and does not use the web session.
						AV47SessionPar.gxTpr_Mode = "LOGINTEMP";
						AV47SessionPar.gxTpr_Type = 3;
						AV47SessionPar.gxTpr_Applicationid = AV59Application.gxTpr_Id;
						AV47SessionPar.gxTpr_Scope = AV43Scope;
						AV47SessionPar.gxTpr_Authenticationtypename = AV24AutTypeName;
						AV47SessionPar.gxTpr_Authenticationtype = AV22AuthenticationType.gxTpr_Type;
						AV47SessionPar.gxTpr_User = AV51User;
						AV47SessionPar.gxTpr_Logingamremote = true;
						AV47SessionPar.gxTpr_Loginurl = AV68LoginTmpRemotePar.gxTpr_Clienturl;
						AV47SessionPar.gxTpr_Notusewebsession = true;
						AV47SessionPar.gxTpr_Parenttoken = AV50Token;
						AV47SessionPar.gxTpr_Shareddata = AV64SesSharedData;
						AV47SessionPar.gxTpr_Sessionjson = AV62GAMSessionJSON_SDT;
						// The new session is returned by ref; its token and refresh token are the
						// ones the grant is built from.
						new gamsessionapi(context ).execute(  AV26CacheRepository,  AV47SessionPar, ref  AV46Session, out  AV29Errors) ;
						if ( AV29Errors.Count == 0 )
						{
							AV61GAMCreateOauthGrantAccessSDT = new SdtGAMCreateOauthGrantAccessSDT(context);
							AV61GAMCreateOauthGrantAccessSDT.gxTpr_Userguid = AV51User.gxTpr_Guid;
							AV61GAMCreateOauthGrantAccessSDT.gxTpr_Applicationid = AV59Application.gxTpr_Id;
							AV61GAMCreateOauthGrantAccessSDT.gxTpr_Token = AV46Session.gxTpr_Token;
							AV61GAMCreateOauthGrantAccessSDT.gxTpr_Refreshtoken = AV46Session.gxTpr_Refreshtoken;
							// isOK depends only on the grant's Isokgrant flag; the grant also
							// supplies the access code that the redirect URL uses.
							new gamcreateoauthgrantaccess(context ).execute(  AV26CacheRepository,  AV46Session.gxTpr_Securitypolicy, ref  AV61GAMCreateOauthGrantAccessSDT) ;
							AV37isOK = AV61GAMCreateOauthGrantAccessSDT.gxTpr_Isokgrant;
						}
					}
				}
				if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// The access code is masked like the token: empty stays empty, anything else
					// logs "****".
					context.StatusMessage( "GAMTrace-"+"&AccessCode:"+(string.IsNullOrEmpty(AV61GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode) ? "" : "****") );
				}
			}
			else
			{
				// An invalid authentication type skips the application, session and grant work and
				// adds only error 240.
				AV28Error = new SdtErrorSDT(context);
				AV28Error.gxTpr_Code = 240;
				AV28Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code), AV52UserAutTypeName, "", "", "", "", "", "", "", "");
				AV29Errors.Add(AV28Error, 0);
			}
			// The redirect URL gets parameters only after a successful grant; otherwise it holds
			// just the client URL, or stays empty.
			if ( AV37isOK )
			{
				// Without a client encryption key the code travels in plain text. Example: base
				// "cb", state name "st", state "xyz", code "abc" gives "cb?st=xyz&code=abc".
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV59Application.gxTpr_Clientencryptionkey)) )
				{
					AV40RedirURL = StringUtil.Format( "%1?%2=%3&code=%4", AV40RedirURL, StringUtil.Trim( AV59Application.gxTpr_Clientcallbackurlstatename), StringUtil.Trim( AV68LoginTmpRemotePar.gxTpr_State), AV61GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode, "", "", "", "", "");
					// Custom properties are appended in collection order as "&id=value", each
					// trimmed; this happens only in the unencrypted branch.
					if ( AV68LoginTmpRemotePar.gxTpr_Custom.Count > 0 )
					{
						// The collection is indexed from 1, so the loop runs 1..Count inclusive.
						AV73GXV1 = 1;
						while ( AV73GXV1 <= AV68LoginTmpRemotePar.gxTpr_Custom.Count )
						{
							AV69GAMPropertySimpleSDT = (SdtPropertySimpleSDT)((SdtPropertySimpleSDT)AV68LoginTmpRemotePar.gxTpr_Custom.Item(AV73GXV1));
							AV40RedirURL = AV40RedirURL + "&" + StringUtil.Trim( AV69GAMPropertySimpleSDT.gxTpr_Id) + "=" + StringUtil.Trim( AV69GAMPropertySimpleSDT.gxTpr_Value) ;
							AV73GXV1 = (int)(AV73GXV1+1);
						}
					}
				}
				else
				{
					// With a key, the access code and client repository GUID are joined into one
					// string, encrypted with Encrypt64 and the application's key, then
					// URL-encoded.
					AV35GAMRemoteParam = StringUtil.Format( "code=%1&repository=%2", AV61GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode, AV59Application.gxTpr_Clientrepositoryguid, "", "", "", "", "", "", "");
					AV35GAMRemoteParam = Encrypt64( AV35GAMRemoteParam, AV59Application.gxTpr_Clientencryptionkey) ;
					// GXt_char1 receives the out value of gamurlencode before it is copied back to
					// AV35GAMRemoteParam.
					GXt_char1 = AV35GAMRemoteParam;
					new gamurlencode(context ).execute(  AV35GAMRemoteParam, out  GXt_char1) ;
					AV35GAMRemoteParam = GXt_char1;
					// The encrypted value is sent as the key parameter next to the state pair; no
					// plain code parameter is added.
					AV40RedirURL = StringUtil.Format( "%1?%2=%3&key=%4", StringUtil.Trim( AV40RedirURL), StringUtil.Trim( AV59Application.gxTpr_Clientcallbackurlstatename), StringUtil.Trim( AV68LoginTmpRemotePar.gxTpr_State), StringUtil.Trim( AV35GAMRemoteParam), "", "", "", "", "");
				}
			}
			if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&RedirURL:"+AV40RedirURL );
				context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV37isOK) );
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV29Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-"+"==++-"+"GAMOauth20Authentication"+" "+"======"+" "+"END"+" "+"!!!" );
			}
			// Both the normal path and the early return end in cleanup.
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this instance created its
		/// own context.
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
		/// Resets every working field so that no state from an earlier run leaks into the next one
		/// on the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV40RedirURL = "" ;
			AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV65MasterAuthRepositoryGUID = "" ;
			AV22AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV59Application = new SdtApplicationSDT(context);
			AV60GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV72Sessions_2_token = "" ;
			// One-element receive buffers: getResults writes each fetched column into slot 0, and
			// the loop copies them into the A fields.
			P00FB2_A93SesSharedData = new string[] {""} ;
			P00FB2_A1138SesJson = new string[] {""} ;
			P00FB2_n1138SesJson = new bool[] {false} ;
			P00FB2_A82SesSts = new string[] {""} ;
			P00FB2_A1040UserIsDevice = new bool[] {false} ;
			P00FB2_A276SesToken = new string[] {""} ;
			P00FB2_A1RepId = new int[1] ;
			P00FB2_A286UserGUID = new string[] {""} ;
			P00FB2_n286UserGUID = new bool[] {false} ;
			P00FB2_A502SesLogin = new string[] {""} ;
			A93SesSharedData = "";
			A1138SesJson = "";
			A82SesSts = "";
			A276SesToken = "";
			A286UserGUID = "";
			A502SesLogin = "";
			OV64SesSharedData = "";
			AV64SesSharedData = "";
			AV51User = new SdtUserSDT(context);
			AV62GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV28Error = new SdtErrorSDT(context);
			AV47SessionPar = new SdtAPISessionParSDT(context);
			AV46Session = new SdtSessionSDT(context);
			AV61GAMCreateOauthGrantAccessSDT = new SdtGAMCreateOauthGrantAccessSDT(context);
			AV52UserAutTypeName = "" ;
			AV69GAMPropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV35GAMRemoteParam = "" ;
			GXt_char1 = "" ;
			// The buffers' order in this array is the buf index order that getResults uses for
			// cursor 0, so the two must change together.
			pr_default = new DataStoreProvider(context, new gamoauth20authentication__default(),
				new Object[][] {
					new Object[] {
					P00FB2_A93SesSharedData, P00FB2_A1138SesJson, P00FB2_n1138SesJson, P00FB2_A82SesSts, P00FB2_A1040UserIsDevice, P00FB2_A276SesToken, P00FB2_A1RepId, P00FB2_A286UserGUID, P00FB2_n286UserGUID, P00FB2_A502SesLogin
					}
				}
			);
		}

		/// <summary>
		/// 0 or 1 depending on whether cursor P00FB2 returned a row.
		/// </summary>
		private short AV70GXLvl43 ;
		private int AV71Sessions_1_repositoryid ;
		/// <summary>
		/// Filled from each fetched row, then left unread by the run.
		/// </summary>
		private int A1RepId ;
		/// <summary>
		/// 1-based position in the custom property collection while it is appended to the URL.
		/// </summary>
		private int AV73GXV1 ;
		private string AV24AutTypeName ;
		private string AV50Token ;
		private string AV65MasterAuthRepositoryGUID ;
		private string AV72Sessions_2_token ;
		private string A82SesSts ;
		private string A276SesToken ;
		private string A286UserGUID ;
		private string AV52UserAutTypeName ;
		private string GXt_char1 ;
		private bool AV37isOK ;
		private bool AV58isValidAuthType ;
		/// <summary>
		/// Null flags from the cursor for SesJson and UserGUID.
		/// </summary>
		private bool n1138SesJson ;
		private bool A1040UserIsDevice ;
		private bool n286UserGUID ;
		private string A93SesSharedData ;
		private string A1138SesJson ;
		/// <summary>
		/// Receives the previous shared data value for each fetched row; nothing reads it
		/// afterwards.
		/// </summary>
		private string OV64SesSharedData ;
		private string AV64SesSharedData ;
		private string AV43Scope ;
		private string AV40RedirURL ;
		private string A502SesLogin ;
		private string AV35GAMRemoteParam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The out parameter names are fields here; executeUdp writes its errors into aP8_Errors.
		/// </summary>
		private string aP6_RedirURL ;
		private bool aP7_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00FB2_A93SesSharedData ;
		private string[] P00FB2_A1138SesJson ;
		private bool[] P00FB2_n1138SesJson ;
		private string[] P00FB2_A82SesSts ;
		private bool[] P00FB2_A1040UserIsDevice ;
		private string[] P00FB2_A276SesToken ;
		private int[] P00FB2_A1RepId ;
		private string[] P00FB2_A286UserGUID ;
		private bool[] P00FB2_n286UserGUID ;
		private string[] P00FB2_A502SesLogin ;
		private SdtLoginTmpRemoteParSDT AV68LoginTmpRemotePar ;
		private SdtCacheRepository AV26CacheRepository ;
		private SdtUserSDT AV51User ;
		private SdtGAMOauthAuthentication_in AV32GAMOauthAuthentication ;
		private SdtGAMSessionJSON_SDT AV62GAMSessionJSON_SDT ;
		private SdtErrorSDT AV28Error ;
		private SdtAPISessionParSDT AV47SessionPar ;
		private SdtSessionSDT AV46Session ;
		private SdtGAMCreateOauthGrantAccessSDT AV61GAMCreateOauthGrantAccessSDT ;
		private SdtPropertySimpleSDT AV69GAMPropertySimpleSDT ;
		private GXBaseCollection<SdtErrorSDT> AV29Errors ;
		private SdtCacheRepository_Authentication AV22AuthenticationType ;
		private SdtApplicationSDT AV59Application ;
		private SdtGAMApplicationValidScopes_SDT AV60GAMApplicationValidScopes_SDT ;
	}

	/// <summary>
	/// Defines the single SQL cursor used by gamoauth20authentication and copies each row's columns
	/// into the caller's buffers.
	/// </summary>
	public class gamoauth20authentication__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor index 0 is the ForEachCursor built from def[0], matching pr_default.execute(0,
		/// ...).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so all instances share the definitions; cursorDefinitions builds them on first
		/// use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00FB2;
				 // Parameter order must match the placeholders in the SQL: repository id first,
				 // then the token, which is NChar of length 120 with ChkEmpty set.
				 prmP00FB2 = new Object[] {
				 new ParDef("AV71Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV72Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true}
				 } ;
				 // T2.UserIsDevice = 0 in the WHERE clause means a session whose user row is
				 // missing from the LEFT JOIN also drops out, since a null value fails the
				 // comparison. Caching is off.
				 def= new CursorDef[] {
					new CursorDef("P00FB2", "SELECT T1.SesSharedData, T1.SesJson, T1.SesSts, T2.UserIsDevice, T1.SesToken, T1.RepId, T1.UserGUID, T1.SesLogin FROM (\"Session\" T1 LEFT JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID) WHERE (T1.RepId = :AV71Sessions_1_repositoryid and T1.SesToken = :AV72Sessions_2_token) AND (T1.SesSts = N'A' or T1.SesSts = N'P' or T1.SesSts = N'D') AND (T2.UserIsDevice = 0) ORDER BY T1.RepId, T1.SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2,1,GxCacheFrequency.OFF,false,true )
				};
			 }
		}

		/// <summary>
		/// Column numbers are 1-based. SesSts is read as 1 character, SesToken as 120 and UserGUID
		/// as 40; buf[2] and buf[8] hold the null flags of columns 2 and 7.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.getBool(4);
					((string[]) buf[5])[0] = rslt.getString(5, 120);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((string[]) buf[7])[0] = rslt.getString(7, 40);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getVarchar(8);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Names the GAM store, which the procedure's constructors also fetch by that name.
			return "GAM";
		}

	}

}
