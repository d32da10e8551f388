/*
 * Reports whether a cached repository is the administration repository. It compares the
 * repository's GUID with a fixed GUID literal and sets isOK true only on a match. When the cached
 * repository arrives with a blank GUID, gamgetrepositoryconnection is called first to fill it in,
 * and any error from that call is logged and ends the run with isOK false. Tracing status messages
 * are written when the repository's Enabletracing is above zero. Each entry point copies its
 * inputs into fields, calls initialize and then executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using Jalnora.Security;
using System.Threading;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Indica si el repositorio es el de administracion o no
	/// </summary>
	public class gamisgamadminrepository : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: builds its own context and data stores, and IsMain = true makes cleanup
		/// close that context's connections.
		/// </summary>
		public gamisgamadminrepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false makes cleanup leave the
		/// caller's connections open.
		/// </summary>
		public gamisgamadminrepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets isOK to false and starts a fresh, empty error collection, so the outputs reflect
		/// only this run.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same flow as execute, but hands the error collection back as the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														  out bool aP1_isOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			initialize();
			executePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV12Errors;
			return AV12Errors ;
		}

		/// <summary>
		/// Runs the check on a fresh instance on a thread pool thread and returns without waiting
		/// for it. The new instance takes its submit configuration from this context.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gamisgamadminrepository objgamisgamadminrepository;
			objgamisgamadminrepository = new gamisgamadminrepository();
			objgamisgamadminrepository.AV10CacheRepository = aP0_CacheRepository;
			objgamisgamadminrepository.AV13isOK = false ;
			objgamisgamadminrepository.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			objgamisgamadminrepository.context.SetSubmitInitialConfig(context);
			objgamisgamadminrepository.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamisgamadminrepository);
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Thread pool entry point: logs any exception from the run to the event log before
		/// rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamisgamadminrepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV13isOK = false;
			// The fixed GUID that marks the administration repository.
			AV8AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GAMIsGAMAdminRepository ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV10CacheRepository.ToJSonString(false));
				new gamgetstacktrace(context ).execute();
			}
			// RTrim before the emptiness test means a GUID made only of spaces also counts as
			// missing and triggers the connection lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheRepository.gxTpr_Guid)) )
			{
				// The repository is passed by ref, so it may come back replaced or updated with
				// the GUID that the comparison below uses.
				new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
				// On any error the run stops here after logging under the program name, and isOK
				// keeps its initial false.
				if ( AV12Errors.Count > 0 )
				{
					new gamgenerategenerallog(context ).execute( AV17Pgmname, context.GetMessage( "Return because cannot load Connection - Errors:", "")+AV12Errors.ToJSonString(false));
					cleanup();
					return  ;
				}
				if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV10CacheRepository.ToJSonString(false));
				}
			}
			// A GUID that differs, or is still blank, leaves isOK false.
			if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Guid, AV8AdminRepGUID) == 0 )
			{
				AV13isOK = true;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isOK..:"+StringUtil.BoolToStr( AV13isOK));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-GAMIsGAMAdminRepository ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
		/// </summary>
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

		public override void initialize( )
		{
			// The program name set here labels the log entry written on connection errors.
			AV8AdminRepGUID = "";
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV17Pgmname = "";
			AV17Pgmname = "GAMIsGAMAdminRepository";
			AV17Pgmname = "GAMIsGAMAdminRepository";
			context.Gx_err = 0;
		}

		private string AV8AdminRepGUID ;
		private string AV17Pgmname ;
		private bool AV13isOK ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
	}

}
