/*
 * Signs in through the security repository using the Google authentication type. It opens the
 * repository connection first, and on any error it saves the errors and stops. Otherwise it finds
 * the repository's authentication type name for "Google", puts that name into the login's
 * additional parameters and calls repositorylogin with the user name and password fields. execute
 * has no parameters, so the login result flag and its errors remain in fields.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Data;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public  class repositorylogingoogle : GXProcedure
	{
		public repositorylogingoogle( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorylogingoogle( IGxContext context )
		{
			this.context = context;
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
			new gamgetrepositoryconnection(context ).execute( ref  AV17CacheRepository, out  AV16CacheConnectionCli, out  AV9Errors) ;
			if ( AV9Errors.Count > 0 )
			{
				// Connection errors are persisted through gamsaverepositoryerror, because this
				// procedure has no output that could return them.
				new gamsaverepositoryerror(context ).execute(  AV9Errors) ;
				cleanup();
				return  ;
			}
			new gamgetauthtypenamegivenauthtype(context ).execute(  AV17CacheRepository,  "Google", out  AV13UserAutTypeName, out  AV9Errors) ;
			// Errors from the type-name lookup are cleared here, so the collection passed to
			// repositorylogin starts empty.
			AV9Errors.Clear();
			AV8AdditionalParameters.gxTpr_Authenticationtypename = AV13UserAutTypeName;
			new repositorylogin(context ).execute( AV14UserName, AV15UserPassword, AV8AdditionalParameters, out  AV10isOK, out  AV9Errors) ;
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
			AV17CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13UserAutTypeName = "";
			AV8AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
			AV14UserName = "";
			AV15UserPassword = "";
		}

		private string AV13UserAutTypeName ;
		private string AV15UserPassword ;
		private bool AV10isOK ;
		private string AV14UserName ;
		private SdtCacheRepository AV17CacheRepository ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtLoginAdditionalParametersSDT AV8AdditionalParameters ;
	}

}
