/*
 * Creates the GAM back-office application in the cached repository for the logged-in user.
 * ExecutePrivate loads the repository and its client connection with gamgetrepositoryconnection
 * and stops with those errors if any came back. It then optionally writes a Start_Method trace,
 * fetches the logged user's GUID and the current database version, and calls createappgam with the
 * repository id and that GUID. isOk turns true only when createappgam returns an empty error
 * collection; otherwise the caller gets isOk false together with the errors.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorycreategambackofficeapplication : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public repositorycreategambackofficeapplication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, and IsMain false leaves the caller's
		/// connections open at cleanup.
		/// </summary>
		public repositorycreategambackofficeapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// isOk starts false so that an early return in ExecutePrivate reports failure. initialize
		/// must run before ExecutePrivate because it creates the repository, connection and
		/// application objects used there.
		/// </summary>
		public void execute( out bool aP0_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_isOk=this.AV11isOk;
			aP1_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the error collection and passes isOk out; the field aP1_Errors only absorbs
		/// execute's second out value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_isOk )
		{
			execute(out aP0_isOk, out aP1_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( out bool aP0_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_isOk=this.AV11isOk;
			aP1_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV9CacheConnectionCli, out  AV10Errors) ;
			// A failed repository lookup ends the run here, with isOk still false and the lookup's
			// errors returned.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing needs both the repository's tracing setting above zero and debug level
			// enabled in the log.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					new GeneXus.Core.genexus.common.SdtLog(context).write( "Start_Method", "$genexus.security.api."+AV17Pgmname, (short)(5)) ;
				}
			}
			GXt_char1 = AV13UserGUIDLogged;
			new getuserguidlogged(context ).execute( out  GXt_char1) ;
			AV13UserGUIDLogged = GXt_char1;
			GXt_char1 = AV15Version;
			new gamgetcurrentdbversion(context).execute( out  GXt_char1) ;
			AV15Version = GXt_char1;
			// createappgam replaces AV10Errors through its out parameter, so only its errors
			// decide the result.
			new createappgam(context ).execute( ref  AV12Application,  AV8CacheRepository.gxTpr_Id,  AV13UserGUIDLogged,  AV14GAMVersion, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true;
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
			AV10Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV8CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV17Pgmname = "";
			AV13UserGUIDLogged = "";
			AV15Version = "";
			GXt_char1 = "";
			AV12Application = new SdtApplicationSDT(context);
			AV14GAMVersion = "";
			/* GeneXus formulas. */
			AV17Pgmname = "RepositoryCreateGAMBackofficeApplication";
		}

		private string AV17Pgmname ;
		private string AV13UserGUIDLogged ;
		private string GXt_char1 ;
		private string AV14GAMVersion ;
		private bool AV11isOk ;
		private string AV15Version ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtApplicationSDT AV12Application ;
		private bool aP0_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
