/*
 * Updates a repository definition after checking that the caller is allowed to. ExecutePrivate
 * runs three steps in order: it loads the cached repository connection, confirms the current user
 * is a GAM admin of that repository, then calls the repository API with "Update". The first
 * failing step ends the run. isOK becomes true only after all three pass. Each step's out
 * parameter replaces the shared AV8Errors collection, and the public entry points hand that
 * collection back to the caller.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamupdaterepository : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup will also close that context's
		/// connections.
		/// </summary>
		public gamupdaterepository()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context with IsMain false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamupdaterepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtRepositorySDT aP0_Repository ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10Repository = aP0_Repository;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Returns the same collection that execute writes into the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositorySDT aP0_Repository ,
														 out bool aP1_isOK )
		{
			execute(aP0_Repository, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize before running.
		/// </summary>
		public void executeSubmit( SdtRepositorySDT aP0_Repository ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10Repository = aP0_Repository;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV9isOK = false;
			// The error collection from this call replaces AV8Errors; a non-empty result means no
			// connection was obtained.
			new GeneXus.Security.API.gamgetrepositoryconnection(context).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV8Errors) ;
			if ( AV8Errors.Count > 0 )
			{
				new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				cleanup();
				return  ;
			}
			new GeneXus.Security.API.gamisgamadminuser(context).execute(  AV11CacheRepository, out  AV9isOK, out  AV8Errors) ;
			if ( ! AV9isOK )
			{
				// Logs the admin-check errors as JSON before they are saved.
				new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV13Pgmname, "valid GAMadmin user - Errors:"+AV8Errors.ToJSonString(false)) ;
				new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV8Errors) ;
				cleanup();
				return  ;
			}
			new GeneXus.Security.API.repositoryapi(context).execute( "Update",  AV10Repository, out  AV8Errors) ;
			// Update errors are returned to the caller but are not passed to
			// gamsaverepositoryerror.
			if ( AV8Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV9isOK = true;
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

		/// <summary>
		/// Runs on every execute call, so errors and cache objects never carry over from an earlier
		/// call.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Pgmname = "";
			AV13Pgmname = "GAMUpdateRepository";
			AV13Pgmname = "GAMUpdateRepository";
		}

		private string AV13Pgmname ;
		private bool AV9isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP1_isOK ;
		private SdtRepositorySDT AV10Repository ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
	}
}
