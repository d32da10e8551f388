/*
 * Handles an OAuth-style login request and returns an access token, a redirect URL, an OK flag and
 * errors. ExecutePrivate first ignores OPTIONS requests. It then loads the repository named in the
 * input object and rejects any method other than POST. Next it resolves the application's client
 * id, from the argument or from the query string, and checks the optional client secret against
 * the application. Finally it asks gamgetoauthaccesstoken for a token. Each stage writes the
 * shared AV24Errors, and each later stage runs only while it is empty. Errors raised before the
 * client id is resolved are handed to gamsaverepositoryerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using System.Collections.Generic;namespace GeneXus.Security.API
{
	public class gamgxoauthauthentication : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores. IsMain is true, so cleanup
		/// also closes the connections.
		/// </summary>
		public gamgxoauthauthentication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern" , false);
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgxoauthauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AutType ,
		                     string aP1_UserName ,
		                     string aP2_UserPassword ,
		                     string aP3_ApplicationCliId ,
		                     string aP4_ApplicationCliSecret ,
		                     string aP5_Scope ,
		                     SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
		                     out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
		                     out string aP8_RedirURL ,
		                     out bool aP9_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV20AutType = aP0_AutType;
			this.AV39UserName = aP1_UserName;
			this.AV40UserPassword = aP2_UserPassword;
			this.AV12ApplicationCliId = aP3_ApplicationCliId;
			this.AV51ApplicationCliSecret = aP4_ApplicationCliSecret;
			this.AV33Scope = aP5_Scope;
			this.AV48GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
			this.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV30RedirURL = "" ;
			this.AV27isOK = false ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize rebuilds the output and work fields but not the inputs copied above. The
			// outputs start as an empty object, "", false and an empty list.
			initialize();
			ExecutePrivate();
			aP7_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
			aP8_RedirURL=this.AV30RedirURL;
			aP9_isOK=this.AV27isOK;
			aP10_Errors=this.AV24Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
		                                                 string aP1_UserName ,
		                                                 string aP2_UserPassword ,
		                                                 string aP3_ApplicationCliId ,
		                                                 string aP4_ApplicationCliSecret ,
		                                                 string aP5_Scope ,
		                                                 SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
		                                                 out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
		                                                 out string aP8_RedirURL ,
		                                                 out bool aP9_isOK )
		{
			// Passes the private aP10_Errors field as the out target and returns the AV24Errors
			// collection that execute filled.
			execute(aP0_AutType, aP1_UserName, aP2_UserPassword, aP3_ApplicationCliId, aP4_ApplicationCliSecret, aP5_Scope, aP6_GAMOauthAuthentication_in, out aP7_GAMOauthAuthentication_out, out aP8_RedirURL, out aP9_isOK, out aP10_Errors);
			return AV24Errors ;
		}

		public void executeSubmit( string aP0_AutType ,
		                           string aP1_UserName ,
		                           string aP2_UserPassword ,
		                           string aP3_ApplicationCliId ,
		                           string aP4_ApplicationCliSecret ,
		                           string aP5_Scope ,
		                           SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
		                           out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
		                           out string aP8_RedirURL ,
		                           out bool aP9_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			this.AV20AutType = aP0_AutType;
			this.AV39UserName = aP1_UserName;
			this.AV40UserPassword = aP2_UserPassword;
			this.AV12ApplicationCliId = aP3_ApplicationCliId;
			this.AV51ApplicationCliSecret = aP4_ApplicationCliSecret;
			this.AV33Scope = aP5_Scope;
			this.AV48GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
			this.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV30RedirURL = "" ;
			this.AV27isOK = false ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP7_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
			aP8_RedirURL=this.AV30RedirURL;
			aP9_isOK=this.AV27isOK;
			aP10_Errors=this.AV24Errors;
		}

		protected override void ExecutePrivate( )
		{
			// An OPTIONS request ends at once with the default outputs: no token, empty redirect
			// URL, isOK false and no errors.
			if ( StringUtil.StrCmp(AV54HttpRequest.Method, "OPTIONS") == 0 )
			{
				cleanup();
				return  ;
			}
			AV53GUIDRepository = StringUtil.Trim( AV48GAMOauthAuthentication_in.gxTpr_Repository);
			// The repository GUID is the trimmed Repository value from the input object. The call
			// both loads the cached repository and sets the connection, and it replaces
			// AV24Errors.
			new gamgetrepositoryandsetconnection(context ).execute(  false, true, ref AV53GUIDRepository, out AV22CacheRepository, out AV24Errors) ;
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGXOauthAuthentication ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV20AutType);
				context.StatusMessage( "GAMTrace-Parm2:"+AV39UserName);
				context.StatusMessage( "GAMTrace-Parm4:"+AV12ApplicationCliId);
				// The client secret is traced only as "" or "********", never as its value. The
				// password argument is not traced at all.
				context.StatusMessage( "GAMTrace-Parm5:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV51ApplicationCliSecret)) ? "" : "********"));
				context.StatusMessage( "GAMTrace-Parm6:"+AV33Scope);
				context.StatusMessage( "GAMTrace-Parm7:"+AV48GAMOauthAuthentication_in.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV22CacheRepository.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute( ) ;
			}
			// Only POST proceeds without error. Any other method adds error code 48, whose text
			// comes from the error-message domain.
			if ( StringUtil.StrCmp(AV54HttpRequest.Method, "POST") == 0 )
			{
			}
			else
			{
				AV52Error = new SdtErrorSDT(context) ;
				AV52Error.gxTpr_Code = 48;
				AV52Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV52Error.gxTpr_Code);
				AV24Errors.Add(AV52Error, 0);
			}
			// Errors from the repository lookup or the method check are saved through
			// gamsaverepositoryerror, and the procedure returns with isOK false.
			if ( AV24Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV24Errors) ;
				cleanup();
				return  ;
			}
			// A blank client-id argument makes the code scan the request's query string instead. A
			// non-blank one is used as is.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationCliId)) )
			{
				AV58QueryString = AV54HttpRequest.QueryString;
				// The query string is split on "&". The collections are 1-based, so the loop walks
				// items 1 through Count.
				AV60aParameters = GxRegex.Split( AV58QueryString, "&");
				AV59i = 1;
				while ( AV59i <= AV60aParameters.Count )
				{
					AV61Text = ((string)AV60aParameters.Item(AV59i));
					GXt_objcol_char1 = new GeneXus.Utils.GxSimpleCollection<string>();
					new gamsplitparm(context ).execute(  AV61Text, out GXt_objcol_char1) ;
					AV62VarReg = GXt_objcol_char1;
					// Only pieces that gamsplitparm turns into at least two items are considered.
					// Item 2 is trimmed and URL-decoded as the value. Item 1 is trimmed and
					// lower-cased, then compared with "client_id".
					if ( AV62VarReg.Count > 1 )
					{
						AV64ParmValue = StringUtil.Trim( (string)(AV62VarReg.Item(2)));
						GXt_char2 = AV64ParmValue;
						new gamurldecode(context ).execute(  AV64ParmValue, out GXt_char2) ;
						AV64ParmValue = GXt_char2;
						if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( (string)(AV62VarReg.Item(1)))), "client_id") == 0 )
						{
							// When client_id appears more than once, the last match wins. When it
							// never appears, AV63AppCliId stays "" from initialize.
							AV63AppCliId = AV64ParmValue;
						}
					}
					AV59i = (short)(AV59i+1);
				}
			}
			else
			{
				AV63AppCliId = AV12ApplicationCliId;
			}
			// The application lookup by client id replaces AV24Errors. Any error there skips the
			// secret check and the token request.
			new gamgetapplicationbyclientid(context ).execute(  AV22CacheRepository,  AV63AppCliId, out AV50Application, out AV24Errors) ;
			if ( AV24Errors.Count == 0 )
			{
				// An empty secret skips the comparison. A non-empty one must match the
				// application's Clientsecret exactly, or error code 116 is added and no token is
				// requested.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV51ApplicationCliSecret)) || ( StringUtil.StrCmp(AV50Application.gxTpr_Clientsecret, AV51ApplicationCliSecret) == 0 ) ) )
				{
					AV52Error = new SdtErrorSDT(context) ;
					AV52Error.gxTpr_Code = 116;
					AV52Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV52Error.gxTpr_Code);
					AV24Errors.Add(AV52Error, 0);
				}
				if ( AV24Errors.Count == 0 )
				{
					// The token request is built from the login arguments plus fixed settings:
					// session type 3, web session and two-step login off, OAuth type "v10".
					AV56GAMGetOauthAccessToken_IN.gxTpr_Authenticationtype = AV20AutType;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Username = AV39UserName;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Userpassword = AV40UserPassword;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Scope = AV33Scope;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Sessiontype = 3;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession = false;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Login2steps = false;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Repositoryssorest = AV57RepositorySSORest;
					AV56GAMGetOauthAccessToken_IN.gxTpr_Oauthtype = "v10";
					new gamgetoauthaccesstoken(context ).execute(  AV22CacheRepository,  AV50Application, AV48GAMOauthAuthentication_in, AV56GAMGetOauthAccessToken_IN, out AV30RedirURL, out AV49AccessCode, out AV35Session, out AV55Oauth20AccessTokenSDT, out AV27isOK, out AV24Errors) ;
					// The output object is filled only when the token call reports isOK and
					// returns no errors. Otherwise it stays empty, while RedirURL and isOK keep
					// whatever that call returned.
					if ( AV27isOK && ( AV24Errors.Count == 0 ) )
					{
						AV26GAMOauthAuthentication_out.gxTpr_Access_token = AV55Oauth20AccessTokenSDT.gxTpr_Access_token;
						AV26GAMOauthAuthentication_out.gxTpr_Token_type = AV55Oauth20AccessTokenSDT.gxTpr_Token_type;
						AV26GAMOauthAuthentication_out.gxTpr_Expires_in = AV55Oauth20AccessTokenSDT.gxTpr_Expires_in;
						AV26GAMOauthAuthentication_out.gxTpr_Refresh_token = AV55Oauth20AccessTokenSDT.gxTpr_Refresh_token;
						AV26GAMOauthAuthentication_out.gxTpr_Scope = AV55Oauth20AccessTokenSDT.gxTpr_Scope;
						AV26GAMOauthAuthentication_out.gxTpr_User_guid = AV55Oauth20AccessTokenSDT.gxTpr_User_guid;
					}
				}
			}
			// The closing trace runs whenever tracing is on, including after a failed application
			// lookup or secret check.
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&GAMOauthAuthentication_out:"+AV26GAMOauthAuthentication_out.ToJSonString(false, true));
				context.StatusMessage( "&RedirURL:"+AV30RedirURL);
				context.StatusMessage( "&isOK:"+StringUtil.BoolToStr( AV27isOK));
				context.StatusMessage( "&Errors:"+AV24Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGXOauthAuthentication ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV30RedirURL = "";
			AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV54HttpRequest = new GxHttpRequest( context);
			AV53GUIDRepository = "";
			AV22CacheRepository = new SdtCacheRepository(context);
			AV52Error = new SdtErrorSDT(context);
			AV58QueryString = "";
			AV60aParameters = new GeneXus.Utils.GxSimpleCollection<string>();
			AV61Text = "";
			AV62VarReg = new GeneXus.Utils.GxSimpleCollection<string>();
			GXt_objcol_char1 = new GeneXus.Utils.GxSimpleCollection<string>();
			AV64ParmValue = "";
			GXt_char2 = "";
			AV63AppCliId = "";
			AV50Application = new SdtApplicationSDT(context);
			AV56GAMGetOauthAccessToken_IN = new SdtGAMGetOauthAccessToken_IN(context);
			AV57RepositorySSORest = "";
			AV49AccessCode = "";
			AV35Session = new SdtSessionSDT(context);
			AV55Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
		}

		/// <summary>
		/// AV59i is a short that counts query-string pieces from 1.
		/// </summary>
		private short AV59i ;
		private string AV20AutType ;
		private string AV40UserPassword ;
		private string AV12ApplicationCliId ;
		private string AV51ApplicationCliSecret ;
		private string AV33Scope ;
		private string AV53GUIDRepository ;
		private string AV58QueryString ;
		private string GXt_char2 ;
		private string AV63AppCliId ;
		private string AV57RepositorySSORest ;
		private string AV49AccessCode ;
		private bool AV27isOK ;
		private string AV39UserName ;
		private string AV30RedirURL ;
		private string AV61Text ;
		private string AV64ParmValue ;
		private GxHttpRequest AV54HttpRequest ;
		private SdtGAMOauthAuthentication_in AV48GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV26GAMOauthAuthentication_out ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private SdtCacheRepository AV22CacheRepository ;
		private SdtErrorSDT AV52Error ;
		private GeneXus.Utils.GxSimpleCollection<string> AV60aParameters ;
		private GeneXus.Utils.GxSimpleCollection<string> AV62VarReg ;
		private GeneXus.Utils.GxSimpleCollection<string> GXt_objcol_char1 ;
		private SdtApplicationSDT AV50Application ;
		private SdtGAMGetOauthAccessToken_IN AV56GAMGetOauthAccessToken_IN ;
		private SdtSessionSDT AV35Session ;
		private SdtOauth20AccessTokenSDT AV55Oauth20AccessTokenSDT ;
		private SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ;
		private string aP8_RedirURL ;
		private bool aP9_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
	}

}
