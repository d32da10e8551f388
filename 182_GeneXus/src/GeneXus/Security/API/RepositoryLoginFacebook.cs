/*
 * Logs in through repositorylogin using the repository's Facebook authentication type.
 * ExecutePrivate gets the repository connection, and on any errors saves them with
 * gamsaverepositoryerror and stops. Otherwise it looks up the authentication type name for
 * "Facebook" and clears the errors from that lookup. It sets the name in the additional login
 * parameters and calls repositorylogin with the user name and password fields, which initialize
 * sets to empty strings. The login outcome and its errors stay in private fields, because execute
 * takes no parameters and returns nothing.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class repositoryloginfacebook : GXProcedure {
		private string AV15UserAutTypeName;
		private string AV10UserPassword;
		private bool AV12isOK;
		private string AV9UserName;
		private SdtCacheRepository AV17CacheRepository;
		private SdtCacheConnectionCli AV16CacheConnectionCli;
		private GXBaseCollection<SdtErrorSDT> AV11Errors;
		private SdtLoginAdditionalParametersSDT AV14AdditionalParameters;
		public repositoryloginfacebook() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}
		public repositoryloginfacebook(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute() {
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit() {
			SubmitImpl();
		}

		protected override void ExecutePrivate() {
			new gamgetrepositoryconnection(context).execute(ref AV17CacheRepository, out AV16CacheConnectionCli, out AV11Errors);
			if (AV11Errors.Count > 0) {
				new gamsaverepositoryerror(context).execute(AV11Errors);
				cleanup();
				return;
			}
			new gamgetauthtypenamegivenauthtype(context).execute( AV17CacheRepository, "Facebook", out AV15UserAutTypeName, out AV11Errors);
			AV11Errors.Clear();
			AV14AdditionalParameters.gxTpr_Authenticationtypename = AV15UserAutTypeName;
			new repositorylogin(context ).execute(  AV9UserName,  AV10UserPassword,  AV14AdditionalParameters, out  AV12isOK, out  AV11Errors) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context; a context
		/// passed in by the caller stays open.
		/// </summary>
		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV17CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV15UserAutTypeName = "";
			AV14AdditionalParameters = new SdtLoginAdditionalParametersSDT(context);
			AV9UserName = "";
			AV10UserPassword = "";
		}
	}
}
