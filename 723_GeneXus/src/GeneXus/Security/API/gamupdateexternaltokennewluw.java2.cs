/*
 * Runs the external-token update procedure for a session and hands the possibly changed session
 * back to the caller. Both constructors set DisconnectAtCleanup. The nested constructor clones the
 * caller's context with UtlClone rather than sharing it, so the work does not run on the caller's
 * own context. executePrivate passes the session by reference to gamupdateexternaltoken and then
 * calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamupdateexternaltokennewluw : GXProcedure
	{
		public gamupdateexternaltokennewluw( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamupdateexternaltokennewluw( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			IsMain = false;
		}

		/// <summary>
		/// The session is passed by ref all the way down, so if the inner procedure replaces the
		/// object, the replacement is what comes back.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtSessionSDT aP1_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9Session = aP1_Session;
			initialize();
			executePrivate();
			aP1_Session=this.AV9Session;
		}

		public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_Session);
			return AV9Session;
		}

		/// <summary>
		/// Copies the inputs onto a fresh instance, and Submit runs executePrivateCatch on it.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtSessionSDT aP1_Session )
		{
			gamupdateexternaltokennewluw objgamupdateexternaltokennewluw;
			objgamupdateexternaltokennewluw = new gamupdateexternaltokennewluw();
			objgamupdateexternaltokennewluw.AV8CacheRepository = aP0_CacheRepository;
			objgamupdateexternaltokennewluw.AV9Session = aP1_Session;
			objgamupdateexternaltokennewluw.context.SetSubmitInitialConfig(context);
			objgamupdateexternaltokennewluw.initialize();
			Submit( executePrivateCatch,objgamupdateexternaltokennewluw);
			aP1_Session=this.AV9Session;
		}

		/// <summary>
		/// A failure is logged to the event log and then rethrown unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdateexternaltokennewluw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new gamupdateexternaltoken(context ).execute( AV8CacheRepository, ref AV9Session) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// The connections of the self-created context are closed only when this instance is
			// the main entry point.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Nothing to prepare here, because the only working fields are the inputs that execute
		/// sets.
		/// </summary>
		public override void initialize( )
		{
		}

		private SdtSessionSDT aP1_Session ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV9Session ;
	}

}
