/*
 * Decides whether the current session belongs to an anonymous user. executePrivate opens the
 * repository connection and reads the session. It sets isOK to true when the session user is
 * auto-registered, has an empty or blank GUID, or has a GUID equal, after trimming, to the
 * repository's anonymous user GUID; otherwise isOK is false.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace Jalnora.Security.API
{
	public class userisanonymous : GXProcedure
	{
		public userisanonymous( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public userisanonymous( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isOK )
		{
			this.AV8isOK = false;
			initialize();
			executePrivate();
			aP0_isOK=this.AV8isOK;
		}

		/// <summary>
		/// Same as execute, but the flag is returned.
		/// </summary>
		public bool executeUdp( )
		{
			this.AV8isOK = false;
			initialize();
			executePrivate();
			aP0_isOK=this.AV8isOK;
			return AV8isOK ;
		}

		/// <summary>
		/// Queues the check on a thread pool thread and returns at once; the out flag is read from
		/// this instance.
		/// </summary>
		public void executeSubmit( out bool aP0_isOK )
		{
			userisanonymous objuserisanonymous;
			objuserisanonymous = new userisanonymous();
			objuserisanonymous.AV8isOK = false;
			objuserisanonymous.context.SetSubmitInitialConfig(context);
			objuserisanonymous.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuserisanonymous);
			aP0_isOK=this.AV8isOK;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userisanonymous)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isOK starts as true. It stays true when the connection call fails and the run
			// returns early, and also when the session read fails.
			AV8isOK = true;
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserIsAnonymous ======START---");
			}
			// The session is read in READ mode with type 1; the read replaces AV12Errors through
			// its out parameter.
			AV14SessionPar.gxTpr_Mode = "READ";
			AV14SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV10CacheRepository,  AV14SessionPar, out  AV13Session, out  AV12Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:"+ AV13Session.ToJSonString(false) );
			}
			if ( AV12Errors.Count == 0 )
			{
				// Example: a session user GUID of " abc " and an anonymous user GUID of "abc" give
				// true, because both sides are trimmed before the comparison.
				if ( AV13Session.gxTpr_User.gxTpr_Isautoregistereduser || String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(StringUtil.Trim( AV13Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV10CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) )
				{
					AV8isOK = true;
				}
				else
				{
					AV8isOK = false;
				}
			}
			else
			{
				// Read errors are stored through gamsaverepositoryerror and do not change isOK.
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK...:"+ StringUtil.BoolToStr( AV8isOK));
				context.StatusMessage( "GAMTrace-&Errors.:"+ AV12Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-UserIsAnonymous ====== END !!!");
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

		/// <summary>
		/// Creates the working records and an empty error collection, and clears the context error
		/// code, before executePrivate uses them.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
			AV14SessionPar = new SdtAPISessionParSDT(context);
			AV13Session = new SdtSessionSDT(context);
			context.Gx_err = 0;
		}

		private bool AV8isOK ;
		private bool aP0_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtSessionSDT AV13Session ;
		private SdtAPISessionParSDT AV14SessionPar ;
	}

}
