/*
 * Gets an OAuth access token for a user name and password, using the authentication types
 * configured on the cached repository. executePrivate loads the repository and connection through
 * gamgetrepositoryconnection and stops early if that reports errors. Otherwise it optionally
 * writes trace messages and picks the authentication type whose name matches the requested one. It
 * then fills the input structure and calls gamgetoauthaccesstoken, which replaces the session,
 * isOK and error collection. The token output is read from the returned session. Each entry point
 * copies its inputs into fields, pre-creates the session and error collection, and runs initialize
 * before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
	public class repositorygetoauthaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone use: own context, and IsMain makes cleanup close the connections.
		/// </summary>
		public repositorygetoauthaccesstoken( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; cleanup will not close its connections.
		/// </summary>
		public repositorygetoauthaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserName ,
							 string aP1_UserPassword ,
							 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
							 SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
							 out string aP4_AccessToken ,
							 out SdtSessionSDT aP5_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			this.AV20UserName = aP0_UserName;
			this.AV21UserPassword = aP1_UserPassword;
			this.AV16LoginAdditionalParameters = aP2_LoginAdditionalParameters;
			this.AV17OauthAdditionlParameters = aP3_OauthAdditionlParameters;
			this.AV9AccessToken = "" ;
			// Session and Errors are created here, so callers get non-null objects even when
			// executePrivate returns early.
			this.AV19Session = new SdtSessionSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_AccessToken=this.AV9AccessToken;
			aP5_Session=this.AV19Session;
			aP6_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same flow as execute; the error collection is returned as the result, and its Count
		/// shows whether any step reported errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
														 string aP1_UserPassword ,
														 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
														 SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
														 out string aP4_AccessToken ,
														 out SdtSessionSDT aP5_Session )
		{
			this.AV20UserName = aP0_UserName;
			this.AV21UserPassword = aP1_UserPassword;
			this.AV16LoginAdditionalParameters = aP2_LoginAdditionalParameters;
			this.AV17OauthAdditionlParameters = aP3_OauthAdditionlParameters;
			this.AV9AccessToken = "" ;
			this.AV19Session = new SdtSessionSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP4_AccessToken=this.AV9AccessToken;
			aP5_Session=this.AV19Session;
			aP6_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool; the out parameters are taken from this
		/// instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( string aP0_UserName ,
								   string aP1_UserPassword ,
								   SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
								   SdtOauthAdditionalParametersSDT aP3_OauthAdditionlParameters ,
								   out string aP4_AccessToken ,
								   out SdtSessionSDT aP5_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP6_Errors )
		{
			repositorygetoauthaccesstoken objrepositorygetoauthaccesstoken;
			objrepositorygetoauthaccesstoken = new repositorygetoauthaccesstoken();
			objrepositorygetoauthaccesstoken.AV20UserName = aP0_UserName;
			objrepositorygetoauthaccesstoken.AV21UserPassword = aP1_UserPassword;
			objrepositorygetoauthaccesstoken.AV16LoginAdditionalParameters = aP2_LoginAdditionalParameters;
			objrepositorygetoauthaccesstoken.AV17OauthAdditionlParameters = aP3_OauthAdditionlParameters;
			objrepositorygetoauthaccesstoken.AV9AccessToken = "" ;
			objrepositorygetoauthaccesstoken.AV19Session = new SdtSessionSDT(context) ;
			objrepositorygetoauthaccesstoken.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositorygetoauthaccesstoken.context.SetSubmitInitialConfig(context);
			objrepositorygetoauthaccesstoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositorygetoauthaccesstoken);
			aP4_AccessToken=this.AV9AccessToken;
			aP5_Session=this.AV19Session;
			aP6_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Thread-pool entry for executeSubmit; logs any exception, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetoauthaccesstoken)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8isOK = false;
			// The repository is passed by ref and filled by the callee, and AV13Errors is replaced
			// by the callee's own collection.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
			// On any connection error the token stays "" and the session stays the empty one made
			// by the entry point.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Trace output is written only when the repository's Enabletracing value is above
			// zero; the password is never written.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++RepositoryGetNewAccessToken ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV20UserName);
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV16LoginAdditionalParameters.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"Parm4:"+AV17OauthAdditionlParameters.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute() ;
			}
			// The collection is walked with a 1-based index from 1 up to and including Count.
			AV26GXV1 = 1;
			while ( AV26GXV1 <= AV12CacheRepository.gxTpr_Authentications.Count )
			{
				AV22AuthenticationType = ((SdtCacheRepository_Authentication)AV12CacheRepository.gxTpr_Authentications.Item(AV26GXV1));
				// Stored names are compared exactly against the requested name after trimming and
				// lowercasing. For example, a request for " Local " matches a stored "local" but
				// not "Local".
				if ( StringUtil.StrCmp(AV22AuthenticationType.gxTpr_Name, StringUtil.Trim( StringUtil.Lower( AV16LoginAdditionalParameters.gxTpr_Authenticationtypename))) == 0 )
				{
					// The first match wins. If nothing matches, AV10AutType keeps the "" set in
					// initialize.
					AV10AutType = AV22AuthenticationType.gxTpr_Type;
					if (true) break;
				}
				AV26GXV1 = (int)(AV26GXV1+1);
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"Authentication Type:"+AV10AutType);
			}
			// The input structure carries the repository GUID, the requested type name as given
			// (not trimmed), and the login properties.
			AV14GAMOauthAuthentication_in.gxTpr_Repository = AV12CacheRepository.gxTpr_Guid;
			AV14GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV16LoginAdditionalParameters.gxTpr_Authenticationtypename;
			AV14GAMOauthAuthentication_in.gxTpr_Properties = AV16LoginAdditionalParameters.gxTpr_Properties;
			// AV19Session, AV8isOK and AV13Errors are all overwritten by this call's outputs; isOK
			// is not passed back to the caller.
			new gamgetoauthaccesstoken(context ).execute( AV12CacheRepository,  AV10AutType,  AV20UserName,  AV21UserPassword,  AV17OauthAdditionlParameters.gxTpr_Clientid,  AV17OauthAdditionlParameters.gxTpr_Clientsecret,  AV17OauthAdditionlParameters.gxTpr_Scope,  AV14GAMOauthAuthentication_in,  true, out  AV15GAMOauthAuthentication_out, out  AV18RedirURL, out  AV19Session, out  AV8isOK, out  AV13Errors) ;
			// The token is taken from the session whether or not the call reported errors.
			AV9AccessToken = AV19Session.gxTpr_Token;
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The token is traced only as "****" when it is non-blank, and as empty otherwise.
				context.StatusMessage( "GAMTrace-"+"&AccessToken:"+(string.IsNullOrEmpty(StringUtil.Trim( AV9AccessToken)) ? "" : "****"));
				context.StatusMessage( "GAMTrace-"+"&Session....:"+AV19Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&Errors.....:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-RepositoryGetNewAccessToken ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates fresh working objects and clears the context error code; the entry points call
		/// it after setting their inputs.
		/// </summary>
		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV22AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV10AutType = "";
			AV14GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			AV15GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
			AV18RedirURL = "";
			context.Gx_err = 0;
		}

		private int AV26GXV1 ;
		private string AV21UserPassword ;
		private string AV10AutType ;
		private string AV9AccessToken ;
		private bool AV8isOK ;
		private string AV20UserName ;
		private string AV18RedirURL ;
		private string aP4_AccessToken ;
		private SdtSessionSDT aP5_Session ;
		private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheRepository_Authentication AV22AuthenticationType ;
		private SdtGAMOauthAuthentication_in AV14GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV15GAMOauthAuthentication_out ;
		private SdtLoginAdditionalParametersSDT AV16LoginAdditionalParameters ;
		private SdtOauthAdditionalParametersSDT AV17OauthAdditionlParameters ;
		private SdtSessionSDT AV19Session ;
	}

}
