/*
 * Reports whether the current repository allows users to register themselves, with any errors from
 * reaching it. ExecutePrivate gets the repository through gamgetrepositoryconnection. If that
 * returns errors, it exits with the flag false. Otherwise it copies the repository's
 * Canregisterusers setting. execute and executeSubmit preset the flag to false and build an error
 * collection before running. cleanup closes connections only when the procedure made its own
 * context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorycanregisteruser : GXProcedure
	{
		public repositorycanregisteruser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorycanregisteruser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Returns the flag and the errors. When errors are present the flag is always false.
		/// </summary>
		public void execute( out bool aP0_CanRegisterUser ,
		                     out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV13CanRegisterUser = false ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP0_CanRegisterUser=this.AV13CanRegisterUser;
			aP1_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Returns the errors; the flag comes back through the out argument.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_CanRegisterUser )
		{
			execute(out aP0_CanRegisterUser, out aP1_Errors);
			return AV17Errors ;
		}

		public void executeSubmit( out bool aP0_CanRegisterUser ,
		                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV13CanRegisterUser = false ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP0_CanRegisterUser=this.AV13CanRegisterUser;
			aP1_Errors=this.AV17Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Cleared so that a failed connection leaves the answer false.
			AV13CanRegisterUser = false;
			// Fills the repository object and replaces the error collection with this call's
			// errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV15CacheConnectionCli, out  AV17Errors) ;
			if ( AV17Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The answer is the repository's own setting; nothing else is checked here.
			AV13CanRegisterUser = AV9CacheRepository.gxTpr_Canregisterusers;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
		}

		private bool AV13CanRegisterUser ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV15CacheConnectionCli ;
		private bool aP0_CanRegisterUser ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
