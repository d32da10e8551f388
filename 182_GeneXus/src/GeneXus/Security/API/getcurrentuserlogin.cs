/*
 * Returns the login name of the user on the current session, or an empty string when it cannot be
 * read. It first gets a repository connection; if that reports any error it stops without
 * recording anything. Otherwise it reads the session with mode READ and type 1 and copies the
 * session user's login. If the session read fails, it passes the errors to gamsaverepositoryerror.
 * Every path ends in cleanup, which closes cursors, closes connections only when this instance
 * created its own context, and calls ExitApp.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getcurrentuserlogin : GXProcedure
	{
		public getcurrentuserlogin( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// IsMain set here makes cleanup close the connections of the context this constructor
			// created; the injected-context constructor leaves them open for the caller.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getcurrentuserlogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UserLogin )
		{
			this.AV16UserLogin = "" ;
			// initialize must run first because it creates the repository, error and session
			// objects that the calls below fill in.
			initialize();
			ExecutePrivate();
			aP0_UserLogin=this.AV16UserLogin;
		}

		public string executeUdp( )
		{
			execute(out aP0_UserLogin);
			return AV16UserLogin ;
		}

		public void executeSubmit( out string aP0_UserLogin )
		{
			this.AV16UserLogin = "" ;
			SubmitImpl();
			aP0_UserLogin=this.AV16UserLogin;
		}

		protected override void ExecutePrivate( )
		{
			// Reset first, so both the early return and the error branch hand back an empty
			// string.
			AV16UserLogin = "";
			new gamgetrepositoryconnection(context ).execute(  ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV14SessionPar.gxTpr_Mode = "READ";
			AV14SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository, AV14SessionPar, out  AV12Session, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				AV16UserLogin = AV12Session.gxTpr_User.gxTpr_Login;
			}
			else
			{
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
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

		public override void initialize( )
		{
			AV16UserLogin = "" ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV14SessionPar = new SdtAPISessionParSDT(context);
			AV12Session = new SdtSessionSDT(context);
		}

		private string AV16UserLogin ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtAPISessionParSDT AV14SessionPar ;
		private SdtSessionSDT AV12Session ;
		private string aP0_UserLogin ;
	}

}
