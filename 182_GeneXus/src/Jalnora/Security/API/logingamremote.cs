/*
 * Logs a user in through the authentication type registered under "GAMRemote". It first gets the
 * repository connection; if that fails, it saves the errors via gamsaverepositoryerror and stops.
 * Otherwise it resolves the authentication type name, places it in the login additional parameters
 * and calls login with the user name and password fields. Nothing is returned to the caller:
 * login's isOK flag and errors stay in private fields.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;
using System;
using System.Security;
using System.Threading;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public class logingamremote : GXProcedure
	{
		public logingamremote( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public logingamremote( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the login on a thread-pool worker with a new instance whose context takes this
		/// one's submit configuration.
		/// </summary>
		public void executeSubmit( )
		{
			logingamremote objlogingamremote;
			objlogingamremote = new logingamremote();
			objlogingamremote.context.SetSubmitInitialConfig(context);
			objlogingamremote.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlogingamremote);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logingamremote)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
					throw;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository,  out  AV16CacheConnectionCli,  out  AV9Errors) ;
			if ( AV9Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
				cleanup();
				if (true) return;
			}
			// Errors from this lookup are cleared right after it, so a failed lookup does not stop
			// the login attempt; login then gets whatever name the call left, starting from the
			// empty string set in initialize.
			new getauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "GAMRemote",  out  AV13UserAutTypeName,  out  AV9Errors) ;
			AV9Errors.Clear();
			AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13UserAutTypeName;
			// login overwrites AV9Errors and sets AV10isOK; neither is read afterwards.
			new login(context ).execute(  AV14UserName,  AV15UserPassword,  AV8AdditionalParameters,  out  AV10isOK,  out  AV9Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// All working values start out empty, including the user name and password later passed to
		/// login.
		/// </summary>
		public override void initialize( )
		{
			AV17CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV13UserAutTypeName = "";
			AV8AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
			AV14UserName = "";
			AV15UserPassword = "";
			context.Gx_err = 0;
		}

		private string AV13UserAutTypeName ;
		private string AV15UserPassword ;
		private bool AV10isOK ;
		private string AV14UserName ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtLoginAdditionalParametersSDT AV8AdditionalParameters ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		private SdtCacheRepository AV17CacheRepository ;
	}

}
