/*
 * Fetches the application record for the current remote GAM session. executePrivate first opens
 * the repository cache connection through gamgetrepositoryconnection and stops with that call's
 * errors if any are reported. Otherwise it reads the web session's remote data through
 * gamwebsessiongamremoteapi in "get" mode. When that data carries a nonzero application id, it
 * loads the cached application data for that id into AV8Application. An application whose Guid is
 * empty or blank after trimming yields error 236. Callers get the application and the errors from
 * execute, executeUdp or executeSubmit.
 */
namespace Jalnora.Security.API
{
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using System.Xml.Serialization;
	using GeneXus.Programs.genexussecuritycommon;
	/// <summary>
	/// GeneXus Security (GAM)
	/// </summary>
	public class repositorygetremoteapplication : GXProcedure
	{
		public repositorygetremoteapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorygetremoteapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtApplicationSDT aP0_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			// Outputs start as an empty SdtApplicationSDT and an empty error collection, so a
			// session without an application id returns an empty application and no errors.
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Application=this.AV8Application;
			aP1_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtApplicationSDT aP0_Application )
		{
			execute(out aP0_Application, out aP1_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( out SdtApplicationSDT aP0_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			repositorygetremoteapplication objrepositorygetremoteapplication;
			objrepositorygetremoteapplication = new repositorygetremoteapplication();
			objrepositorygetremoteapplication.AV8Application = new SdtApplicationSDT(context) ;
			objrepositorygetremoteapplication.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositorygetremoteapplication.context.SetSubmitInitialConfig(context);
			objrepositorygetremoteapplication.initialize();
			// Only the worker instance runs the procedure; the outputs assigned below are this
			// instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objrepositorygetremoteapplication);
			aP0_Application=this.AV8Application;
			aP1_Errors=this.AV11Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetremoteapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9isRemoteAuthentication = false;
			// AV11Errors is an out argument here, so the collection created in execute is replaced
			// by the one this call returns.
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// AV10WSGAMRemote is passed by ref; initialize gives it a fresh instance before this
			// call.
			new gamwebsessiongamremoteapi(context ).execute( "get",  ref AV10WSGAMRemote) ;
			// An application id of 0 skips the lookup, leaving the empty application and no error.
			if ( ! ( 0 == AV10WSGAMRemote.gxTpr_Applicationid ) )
			{
				// The lookup fills AV8Application by reference using the repository obtained
				// above.
				new gamgetcacheapplicationdata(context ).execute( AV13CacheRepository,  AV10WSGAMRemote.gxTpr_Applicationid,  "", ref  AV8Application) ;
				// RTrim before IsNullOrEmpty makes a Guid of only spaces count as missing: "   "
				// trims to "" and raises the error.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 236;
					// The message text comes from the GAM error-message domain, looked up by the
					// code.
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV11Errors.Add(AV14Error, 0);
				}
			}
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

		public override void initialize( )
		{
			// initialize creates the objects that executePrivate passes by ref; executeSubmit
			// calls it on the worker before queuing.
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
			AV14Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private bool AV9isRemoteAuthentication ;
		private SdtApplicationSDT aP0_Application ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtWebSessionGAMRemoteSDT AV10WSGAMRemote ;
		private SdtErrorSDT AV14Error ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV13CacheRepository ;
	}

}
