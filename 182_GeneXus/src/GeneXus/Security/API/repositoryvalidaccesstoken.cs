/*
 * Checks whether an access token is valid for the current GAM repository and returns the session,
 * an ok flag and any errors. It loads the repository from cache and stops early if that fails. If
 * the web session has no GUID yet, it runs the anti-fixation setup. It then validates the token
 * either by the SSO REST path or through gamsessionapi in "CHKGIVTOKEN" mode. A failed check
 * deletes the web session and cookie. When repository tracing is on, it writes trace messages
 * along the way, with token values masked.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositoryvalidaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure creates and owns its context, so IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public repositoryvalidaccesstoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: the caller's context and connections are shared and left open.
		/// </summary>
		public repositoryvalidaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AccessToken ,
                           out SdtSessionSDT aP1_Session ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV15AccessToken = aP0_AccessToken;
			this.AV13Session = new SdtSessionSDT(context) ;
			this.AV8isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces AV13Session and AV12Errors with fresh objects, so the values
			// assigned above do not survive into ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP1_Session=this.AV13Session;
			aP2_isOK=this.AV8isOK;
			aP3_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the same error collection that is also written to the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AccessToken ,
                                                      out SdtSessionSDT aP1_Session ,
                                                      out bool aP2_isOK )
		{
			execute(aP0_AccessToken, out aP1_Session, out aP2_isOK, out aP3_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize before SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_AccessToken ,
                                 out SdtSessionSDT aP1_Session ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV15AccessToken = aP0_AccessToken;
			this.AV13Session = new SdtSessionSDT(context) ;
			this.AV8isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Session=this.AV13Session;
			aP2_isOK=this.AV8isOK;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
         AV8isOK = false;
         // Fills the cached repository and replaces AV12Errors. Any error ends the run, returning
         // isOK false and an empty session.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryValidAccessToken ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + MaskTraceValue( AV15AccessToken));
         }
         // The GUID is read before anti-fixation setup runs, so the later isOK check still sees
         // whether one existed when the call began.
         AV16GUIDStringSession = AV17WebSession.Get("GAMSessionGUID");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16GUIDStringSession)) )
         {
            GXt_boolean1 = true;
            new gamantifixationinit(context ).execute(  AV10CacheRepository, ref  GXt_boolean1) ;
         }
         // GXt_boolean1 is only a temporary for out and ref arguments. Its value is copied back
         // into AV23isSSORest after the call.
         GXt_boolean1 = AV23isSSORest;
         new gamspecialtokenisssorest(context ).execute(  AV15AccessToken, out  AV24ServerToken, out  AV25TokenSSORest, out  AV22GAMArraySpecialToken, out  GXt_boolean1) ;
         AV23isSSORest = GXt_boolean1;
         if ( AV23isSSORest )
         {
            if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-RepositoryValidAccessToken - &ServerToken:" + MaskTraceValue( AV24ServerToken));
               context.StatusMessage( "GAMTrace-RepositoryValidAccessToken - &TokenSSORest:" + MaskTraceValue( AV25TokenSSORest));
               context.StatusMessage( "GAMTrace-RepositoryValidAccessToken - &GAMArraySpecialToken:" + AV22GAMArraySpecialToken.Count);
            }
            // The client id is taken from the split special token at Item(3), trimmed.
            AV21ApplicationClientId = StringUtil.Trim( (string)(((GeneXus.Utils.GxSimpleCollection<String>)AV22GAMArraySpecialToken).Item(3)));
            new gamgetapplicationbyclientid(context ).execute(  AV10CacheRepository,  AV21ApplicationClientId, out  AV20Application, out  AV12Errors) ;
            if ( AV12Errors.Count > 0 )
            {
               // A first error with code 236 is forgiven only when the repository allows SSO REST
               // access for undefined client ids and the web application has SSO REST enabled in
               // "client" mode. The errors are then cleared, and useDefaultSSORest is passed on to
               // the validation call.
               if ( ( ((SdtErrorSDT)AV12Errors.Item(1)).gxTpr_Code == 236 ) && AV10CacheRepository.gxTpr_Enablessorestaccessforundefinedclientids )
               {
                  new gamgetwebapplication(context ).execute(  AV10CacheRepository, out  AV27CurrentApplication, out  AV28WebAppErrors) ;
                  if ( AV27CurrentApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV27CurrentApplication.gxTpr_Ssorestmode, "client") == 0 ) )
                  {
                     AV26useDefaultSSORest = true;
                     AV12Errors.Clear();
                  }
               }
            }
            if ( AV12Errors.Count == 0 )
            {
               new gamssorestvalidclientapplicationaccesstoken(context ).execute(  AV10CacheRepository,  AV26useDefaultSSORest,  AV15AccessToken,  AV20Application, out  AV13Session, out  AV12Errors) ;
            }
         }
         else
         {
            AV14SessionPar.gxTpr_Accesstoken = AV15AccessToken;
            AV14SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
            new gamsessionapi(context ).execute(  AV10CacheRepository,  AV14SessionPar, ref  AV13Session, out  AV12Errors) ;
         }
         // A session counts as valid only with no errors and a non-blank token. It must also have
         // had a GUID in the web session at the start, or not be anonymous. Example: no GUID and
         // an anonymous session gives isOK false.
         if ( ( AV12Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_Token)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16GUIDStringSession)) )
            {
               AV8isOK = true;
            }
            else
            {
               if ( ! AV13Session.gxTpr_Isanonymous )
               {
                  AV8isOK = true;
               }
            }
         }
         if ( ! AV8isOK )
         {
            // Any failed check, including one from the early-error paths above, clears the web
            // session and cookie.
            new gamdeletewebsessionandcookie(context ).execute(  AV10CacheRepository,  false) ;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:" + AV13Session.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&isOK...:" + StringUtil.BoolToStr( AV8isOK));
            context.StatusMessage( "GAMTrace-&Errors.:" + AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryValidAccessToken ====== END !!!");
         }
         cleanup();
      }

		/// <summary>
		/// Keeps token values out of trace output: any non-empty value becomes "****", and null or
		/// empty becomes "".
		/// </summary>
		private static string MaskTraceValue( string value )
		{
			return String.IsNullOrEmpty(value) ? "" : "****";
		}

		/// <summary>
		/// Closes the connections only when this procedure owns the context, then ends through
		/// ExitApp.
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
		/// Resets every working field before each execute run. The web session is taken from the
		/// current context.
		/// </summary>
		public override void initialize( )
		{
         AV13Session = new SdtSessionSDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV16GUIDStringSession = "";
         AV17WebSession = context.GetSession();
         AV24ServerToken = "";
         AV25TokenSSORest = "";
         AV22GAMArraySpecialToken = new GxSimpleCollection<String>();
         AV21ApplicationClientId = "";
         AV20Application = new SdtApplicationSDT(context);
         AV27CurrentApplication = new SdtApplicationSDT(context);
         AV28WebAppErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV14SessionPar = new SdtAPISessionParSDT(context);
		}

		private string AV15AccessToken ;
		private string AV21ApplicationClientId ;
		private bool AV8isOK ;
		private bool AV23isSSORest ;
		private bool GXt_boolean1 ;
		private bool AV26useDefaultSSORest ;
		private string AV24ServerToken ;
		private string AV16GUIDStringSession ;
		private string AV25TokenSSORest ;
		private IGxSession AV17WebSession ;
		private SdtSessionSDT AV13Session ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GxSimpleCollection<String> AV22GAMArraySpecialToken ;
		private SdtApplicationSDT AV20Application ;
		private SdtApplicationSDT AV27CurrentApplication ;
		private GXBaseCollection<SdtErrorSDT> AV28WebAppErrors ;
		private SdtAPISessionParSDT AV14SessionPar ;
		/// <summary>
		/// These fields exist so executeUdp can pass an out argument it does not return.
		/// </summary>
		private SdtSessionSDT aP1_Session ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
