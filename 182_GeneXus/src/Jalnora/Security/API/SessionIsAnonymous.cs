/*
 * Reports whether the current session is anonymous, returning true unless a session can be read
 * and says otherwise. executePrivate first obtains the repository and its connection through
 * gamgetrepositoryconnection. If that step reports any error, it returns at once with those
 * errors. Otherwise it reads the session through gamsessionapiread with a READ-mode parameter, and
 * it copies the session's anonymous flag only when that read added no errors. initialize must run
 * first because it creates the repository, connection, parameter and session objects that these
 * calls fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;

#pragma warning disable GX0100

namespace Jalnora.Security.API
{
	public class sessionisanonymous : GXProcedure
	{
		public sessionisanonymous( )
		{
			/* Constructor for Application objects */
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		public sessionisanonymous( IGxContext context )
		{
			/* Constructor for remote procedures */
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_IsAnonymous ,
		                     out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV14IsAnonymous = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_IsAnonymous=this.AV14IsAnonymous;
			aP1_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Returns the error list directly; the anonymity answer still comes back through the out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_IsAnonymous )
		{
			this.AV14IsAnonymous = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_IsAnonymous=this.AV14IsAnonymous;
			aP1_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		/// <summary>
		/// Queues the work on a fresh thread-pool instance; the outputs assigned here are taken
		/// from this instance's fields.
		/// </summary>
		public void executeSubmit( out bool aP0_IsAnonymous ,
		                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			sessionisanonymous objsessionisanonymous;
			objsessionisanonymous = new sessionisanonymous();
			objsessionisanonymous.AV14IsAnonymous = false ;
			objsessionisanonymous.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objsessionisanonymous.context.SetSubmitInitialConfig(context);
			objsessionisanonymous.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objsessionisanonymous);
			aP0_IsAnonymous=this.AV14IsAnonymous;
			aP1_Errors=this.AV13Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sessionisanonymous)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Defaulting to true means every failure path reports anonymous along with its errors.
			AV14IsAnonymous = true;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
			// Without a repository connection the session cannot be read, so the connection errors
			// are returned as they stand.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// These are the parameter values passed to gamsessionapiread for the session read.
			AV12SessionPar.gxTpr_Mode = "READ";
			AV12SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository, AV12SessionPar, out  AV11Session, out  AV13Errors) ;
			if ( AV13Errors.Count == 0 )
			{
				// The flag is taken only after a read with no errors; otherwise the default true
				// stands.
				AV14IsAnonymous = AV11Session.gxTpr_Isanonymous;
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12SessionPar = new SdtAPISessionParSDT(context);
			AV11Session = new SdtSessionSDT(context);
			context.Gx_err = 0;
		}

		private bool AV14IsAnonymous ;
		private bool aP0_IsAnonymous ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionSDT AV11Session ;
		private SdtAPISessionParSDT AV12SessionPar ;
	}

}
