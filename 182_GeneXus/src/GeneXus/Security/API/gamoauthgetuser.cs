/*
 * Resolves the user behind the access token in the current HTTP request's Authorization header.
 * The repository connection is fetched first. If that fetch fails, if cleanaccesstoken rejects the
 * header, or if the session read in CHKGIVTOKEN mode reports errors, the errors go to
 * gamsaverepositoryerror, isOK stays false and the user is an empty object. Only when all three
 * steps return no errors is the session's user returned with isOK set to true.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamoauthgetuser : GXProcedure
	{
		public gamoauthgetuser( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamoauthgetuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
			AV10User = new SdtUserSDT(context);
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19AccessToken = "";
			AV17HttpRequest = new GxHttpRequest( context);
			AV15SessionPar = new SdtAPISessionParSDT(context);
			AV14Session = new SdtSessionSDT(context);
		}

		public void execute( out SdtUserSDT aP0_User ,
							 out bool aP1_isOK )
		{
			// initialize replaces this user again. A failed run therefore still returns a freshly
			// built, empty user object, not null.
			this.AV10User = new SdtUserSDT(context) ;
			this.AV9isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_User=this.AV10User;
			aP1_isOK=this.AV9isOK;
		}

		public bool executeUdp( out SdtUserSDT aP0_User )
		{
			execute(out aP0_User, out aP1_isOK);
			return AV9isOK ;
		}

		public void executeSubmit( out SdtUserSDT aP0_User ,
								   out bool aP1_isOK )
		{
			this.AV10User = new SdtUserSDT(context) ;
			this.AV9isOK = false ;
			SubmitImpl();
			aP0_User=this.AV10User;
			aP1_isOK=this.AV9isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOK = false;
			// The repository record obtained here is later passed to the session read, so this
			// call has to come first.
			new gamgetrepositoryconnection(context ).execute(  ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV8Errors) ;
			if ( AV8Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				cleanup();
				// Early exit after cleanup, with isOK already reset to false above.
				if (true) return;
			}
			AV19AccessToken = AV17HttpRequest.GetHeader("Authorization");
			// The token is passed by ref and may be rewritten in place. AV8Errors is replaced by
			// this call's own error list, not appended to.
			new cleanaccesstoken(context ).execute( ref  AV19AccessToken, out  AV8Errors) ;
			if ( AV8Errors.Count == 0 )
			{
				AV15SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
				AV15SessionPar.gxTpr_Accesstoken = AV19AccessToken;
				// This call also replaces AV8Errors, so the check below sees only the session
				// read's errors.
				new gamsessionapiread(context ).execute(  AV12CacheRepository,  AV15SessionPar, out  AV14Session, out  AV8Errors) ;
				if ( AV8Errors.Count == 0 )
				{
					AV10User = AV14Session.gxTpr_User;
					AV9isOK = true;
				}
				else
				{
					new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				}
			}
			else
			{
				new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		private string AV19AccessToken ;
		private bool AV9isOK ;
		private GxHttpRequest AV17HttpRequest ;
		private SdtUserSDT AV10User ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtAPISessionParSDT AV15SessionPar ;
		private SdtSessionSDT AV14Session ;
		private SdtUserSDT aP0_User ;
		private bool aP1_isOK ;
	}

}
