/*
 * Signs in through the login procedure, using the authentication type found under the key
 * "Google". executePrivate first fetches the repository connection with
 * gamgetrepositoryconnection; any error there is saved with gamsaverepositoryerror, and the run
 * stops after cleanup. Otherwise it resolves the authentication type name for that repository and
 * places it in the additional parameters. It then calls login with the user name and password
 * fields, which initialize sets to empty strings. The isOK flag and errors from login stay in
 * private fields and are not returned.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus;
namespace Jalnora.Security.API
{
	public class logingoogle : GXProcedure
	{
		public logingoogle( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public logingoogle( IGxContext context )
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

		public void executeSubmit( )
		{
			logingoogle objlogingoogle;
			objlogingoogle = new logingoogle();
			objlogingoogle.context.SetSubmitInitialConfig(context);
			objlogingoogle.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objlogingoogle));
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logingoogle)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV9Errors) ;
			// Any error from the connection lookup ends the run here, before the authentication
			// type lookup that reads AV17CacheRepository.
			if ( AV9Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
				this.cleanup();
				if (true) return;
			}
			new getauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Google", out  AV13UserAutTypeName, out  AV9Errors) ;
			// Errors from the type lookup are discarded, so login runs whatever that lookup
			// reported.
			AV9Errors.Clear();
			AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13UserAutTypeName;
			new login(context ).execute(  AV14UserName,  AV15UserPassword,  AV8AdditionalParameters, out  AV10isOK, out  AV9Errors) ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, since it creates the repository, connection, error and
		/// parameter objects that the calls fill or read.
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
