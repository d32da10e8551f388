/*
 * Returns the GUID of the user in the current session, or an empty string when it cannot be read.
 * It first gets a repository and its connection from gamgetrepositoryconnection. It then passes
 * that repository, with read parameters, to gamsessionapiread and takes the GUID from the returned
 * session's user. Both calls write into one error collection, and every failure path ends with the
 * GUID still empty.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getcurrentuserguid : GXProcedure
	{
		public getcurrentuserguid( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getcurrentuserguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_GUID )
		{
			this.AV15GUID = "" ;
			initialize();
			ExecutePrivate();
			aP0_GUID=this.AV15GUID;
		}

		public string executeUdp( )
		{
			execute(out aP0_GUID);
			return AV15GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			this.AV15GUID = "" ;
			SubmitImpl();
			aP0_GUID=this.AV15GUID;
		}

		protected override void ExecutePrivate( )
		{
			AV15GUID = "";
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// A failed connection ends the procedure here without saving the errors, and the GUID
			// stays empty.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Asks for a read of the session, with type 1.
			AV14SessionPar.gxTpr_Mode = "READ";
			AV14SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository,  AV14SessionPar, out  AV12Session, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				AV15GUID = AV12Session.gxTpr_User.gxTpr_Guid;
			}
			else
			{
				// Session-read errors, unlike connection errors, go to gamsaverepositoryerror
				// before the empty GUID is returned.
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15GUID = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14SessionPar = new SdtAPISessionParSDT(context);
			AV12Session = new SdtSessionSDT(context);
		}

		private string AV15GUID ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtAPISessionParSDT AV14SessionPar ;
		private SdtSessionSDT AV12Session ;
		private string aP0_GUID ;
	}

}
