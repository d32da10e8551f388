/*
 * When gamhasredirect reports no pending redirect, loads the repository connection, resolves the
 * current application and passes both to applicationgohomeinternal; otherwise it only cleans up.
 * The fields carry each call's output into the next. initialize must run before ExecutePrivate so
 * the repository object exists when it is passed by ref. Every exit path ends in cleanup.
 */
using GeneXus;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationgohome : GXProcedure
	{
		private bool AV10isOk ;
		private bool GXt_boolean1 ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtApplicationSDT AV9Application ;

		public applicationgohome( )
		{
			// Owning a fresh context sets IsMain, so cleanup also closes its connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public applicationgohome( IGxContext context )
		{
			this.context = context;
			// A shared context stays open for the caller, because cleanup closes connections only
			// when IsMain is set.
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( ! new gamhasredirect(context).executeUdp( ) )
			{
				// A non-empty error list stops the procedure before the application lookup and the
				// internal call.
				new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV13Errors) ;
				if ( AV13Errors.Count > 0 )
				{
					cleanup();
					// Returns right after cleanup so nothing further runs on a failed connection.
					if (true) return;
				}
				new getcurrentapplication(context ).execute( AV11CacheRepository, out  AV9Application) ;
				// The outcome is passed through the temporary GXt_boolean1 and stored back in
				// AV10isOk.
				GXt_boolean1 = AV10isOk;
				new applicationgohomeinternal(context ).execute( AV11CacheRepository, AV9Application, out  GXt_boolean1) ;
				AV10isOk = GXt_boolean1;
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
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9Application = new SdtApplicationSDT(context);
		}

	}
}
