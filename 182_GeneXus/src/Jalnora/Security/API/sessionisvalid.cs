/*
 * Checks whether the current session is valid. It obtains the cached repository connection, then
 * asks gamsessionapiread to read the session in CHECK mode with type 1 against that repository.
 * isOK becomes true only when that read reports no errors and returns a session whose token is not
 * empty after trailing spaces are trimmed. If getting the connection fails, it stops early with
 * isOK false.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
	public class sessionisvalid : GXProcedure
	{
		/// <summary>
		/// For standalone use, this owns its own context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public sessionisvalid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public sessionisvalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Session, isOK and Errors are created fresh before the work runs, so each out parameter
		/// holds a value even when executePrivate returns early.
		/// </summary>
		public void execute( out SdtSessionSDT aP0_Session ,
                             out bool aP1_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV15isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Session=this.AV10Session;
			aP1_isOK=this.AV15isOK;
			aP2_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSessionSDT aP0_Session ,
                                                         out bool aP1_isOK )
		{
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV15isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_Session=this.AV10Session;
			aP1_isOK=this.AV15isOK;
			aP2_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		public void executeSubmit( out SdtSessionSDT aP0_Session ,
                                   out bool aP1_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			sessionisvalid objsessionisvalid;
			objsessionisvalid = new sessionisvalid();
			objsessionisvalid.AV10Session = new SdtSessionSDT(context) ;
			objsessionisvalid.AV15isOK = false ;
			objsessionisvalid.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objsessionisvalid.context.SetSubmitInitialConfig(context);
			objsessionisvalid.initialize();
			// Work runs on a new queued instance. The out values come from this instance's own
			// fields without waiting for that run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsessionisvalid);
			aP0_Session=this.AV10Session;
			aP1_isOK=this.AV15isOK;
			aP2_Errors=this.AV13Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sessionisvalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV15isOK = false;

			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV12CacheConnectionCli, out  AV13Errors) ;
			// Any error here means there is no repository connection to use, so the session is not
			// read.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// AV11SessionPar is created in initialize, and the mode and type set here are the only
			// values given to the read.
			AV11SessionPar.gxTpr_Mode = "CHECK";
			AV11SessionPar.gxTpr_Type = 1;
			// Replaces both AV10Session and AV13Errors with what the read returns.
			new gamsessionapiread(context ).execute(  AV9CacheRepository, AV11SessionPar, out  AV10Session, out  AV13Errors) ;
			// A token made only of spaces counts as empty; for example, "  " trims to "" and isOK
			// stays false.
			if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.gxTpr_Token)) )
			{
				AV15isOK = true;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Must run before executePrivate, because it creates the repository, connection and
		/// parameter objects that the calls use.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11SessionPar = new SdtAPISessionParSDT(context);
			context.Gx_err = 0;
		}

		private bool AV15isOK ;
		private SdtSessionSDT aP0_Session ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV10Session ;
		private SdtAPISessionParSDT AV11SessionPar ;
	}

}
