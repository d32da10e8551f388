/*
 * Takes an API mode and an application-token object and returns a collection of errors. The work
 * step only runs cleanup, so each call hands back the empty collection built at its start. All
 * three entry points set the fields first and call initialize before the work step. Cleanup closes
 * connections only for an instance that owns its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API
{
	public class applicationtokenapi : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context with its data stores loaded, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public applicationtokenapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationtokenapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public new void execute( string aP0_APIMode ,
                                 SdtApplicationTokenSDT aP1_ApplicationToken ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10APIMode = aP0_APIMode;
			this.AV9ApplicationToken = aP1_ApplicationToken;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV8Errors;
		}
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                         SdtApplicationTokenSDT aP1_ApplicationToken )
		{
			this.AV10APIMode = aP0_APIMode;
			this.AV9ApplicationToken = aP1_ApplicationToken;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV8Errors;
			return AV8Errors ;
		}

		/// <summary>
		/// Runs on a separate instance whose context copies the caller's setup, queued on the
		/// thread pool. The method returns at once, and its out value is read from this instance's
		/// own field.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
                                   SdtApplicationTokenSDT aP1_ApplicationToken ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			applicationtokenapi objapplicationtokenapi;
			objapplicationtokenapi = new applicationtokenapi();
			objapplicationtokenapi.AV10APIMode = aP0_APIMode;
			objapplicationtokenapi.AV9ApplicationToken = aP1_ApplicationToken;
			objapplicationtokenapi.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationtokenapi.context.SetSubmitInitialConfig(context);
			objapplicationtokenapi.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objapplicationtokenapi);
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Runs on a pool thread: an exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((applicationtokenapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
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
			context.Gx_err = 0;
		}

		private string AV10APIMode ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtApplicationTokenSDT AV9ApplicationToken ;
	}

}
