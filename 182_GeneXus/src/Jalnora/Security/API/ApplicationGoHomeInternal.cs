/*
 * Looks up an application's home object as a URL and redirects the web context to it, reporting
 * success through a boolean. execute stores the application, calls initialize to create fresh
 * working objects, then runs executePrivate. executePrivate loads the repository settings, passes
 * the trimmed home-object value through gamvalidapplicationurl, and then either calls
 * CallWebObject or records and saves error 219. When the repository's tracing setting is above
 * zero, the start, the parameters, the URL, the errors and the end are written as status messages.
 * executeSubmit does the same work on a separate instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class applicationgohomeinternal : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores; IsMain true makes cleanup close this
		/// context's connections.
		/// </summary>
		public applicationgohomeinternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves the caller's connections open during
		/// cleanup.
		/// </summary>
		public applicationgohomeinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationSDT aP0_Application ,
							 out bool aP1_isOk )
		{
			this.AV8Application = aP0_Application;
			this.AV14isOk = false ;
			// initialize must run first, because it creates the repository, error collection and
			// error object that executePrivate writes into.
			initialize();
			executePrivate();
			aP1_isOk=this.AV14isOk;
		}

		public bool executeUdp( SdtApplicationSDT aP0_Application )
		{
			// The out target is only the aP1_isOk field; the value handed back is AV14isOk, set by
			// execute.
			execute(aP0_Application, out aP1_isOk);
			return AV14isOk ;
		}

		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   out bool aP1_isOk )
		{
			applicationgohomeinternal objapplicationgohomeinternal;
			objapplicationgohomeinternal = new applicationgohomeinternal();
			objapplicationgohomeinternal.AV8Application = aP0_Application;
			objapplicationgohomeinternal.AV14isOk = false ;
			objapplicationgohomeinternal.context.SetSubmitInitialConfig(context);
			objapplicationgohomeinternal.initialize();
			// PropagateCulture gives the worker thread the caller's culture; the call returns
			// before the queued run finishes, so the out value below is read from this instance's
			// field.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapplicationgohomeinternal);
			aP1_isOk=this.AV14isOk;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationgohomeinternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still ends the worker callback.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The repository's Enabletracing value, filled here, controls both trace blocks in
			// this method.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository,  out  AV11CacheConnectionCli,  out  AV12Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "==+++ApplicationGoHomeInternal " + "====== START ---") ;
				context.StatusMessage( "GAMTrace-" + "Parm1:" + AV8Application.ToJSonString(false)) ;
			}
			// Success is assumed and cleared only when no usable URL remains.
			AV14isOk = true ;
			AV9URL = StringUtil.Trim( AV8Application.gxTpr_Homeobject) ;
			// The URL is passed by reference, so whatever the validator leaves there decides the
			// branch below.
			new gamvalidapplicationurl(context ).execute(  AV8Application, ref  AV9URL) ;
			// RTrim makes a URL made only of spaces count as empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9URL)) )
			{
				CallWebObject(AV9URL);
				context.wjLocDisableFrm = 0;
			}
			else
			{
				// Reuses the error object from initialize; the message is looked up from code 219,
				// added at position 0, and the whole collection is persisted through
				// gamsaverepositoryerror.
				AV13Error.gxTpr_Code = 219;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV12Errors.Add(AV13Error, 0);
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
				AV14isOk = false ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "&URL...:" + AV9URL) ;
				context.StatusMessage( "GAMTrace-" + "&Errors:" + AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-" + "==++-ApplicationGoHomeInternal " + "====== END !!!") ;
			}
			// Reached on both branches; cleanup ends the procedure through exitApplication.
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
		/// Resets every working field and Gx_err, so each run starts with a blank URL and an empty
		/// error collection.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV9URL = "";
			AV13Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private bool AV14isOk ;
		private string AV9URL ;
		private bool aP1_isOk ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtErrorSDT AV13Error ;
	}

}
