/*
 * Converts a GAM error into a GXquery error by copying its code and message into a new object.
 * execute creates the result, runs executePrivate and hands the result back through the out
 * parameter; executeUdp returns the same result directly. executeSubmit copies the input into a
 * fresh instance and runs that copy on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class gamerrortogxqueryerror : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context; setting IsMain to false keeps cleanup from closing that
		/// context's connections.
		/// </summary>
		public gamerrortogxqueryerror( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone use gets its own context with data stores loaded and the GXquery theme, and
		/// IsMain is true so cleanup closes its connections.
		/// </summary>
		public gamerrortogxqueryerror( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public void release( )
		{
		}


		public void execute( SdtGAMError aP0_GAMError ,
		                     out SdtGXqueryError aP1_GXqueryError )
		{
			this.AV8GAMError = aP0_GAMError;
			this.AV11GXqueryError = new SdtGXqueryError(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryError=this.AV11GXqueryError;
		}

		public SdtGXqueryError executeUdp( SdtGAMError aP0_GAMError )
		{
			execute(aP0_GAMError, out aP1_GXqueryError);
			return AV11GXqueryError ;
		}

		public void executeSubmit( SdtGAMError aP0_GAMError ,
		                           out SdtGXqueryError aP1_GXqueryError )
		{
			gamerrortogxqueryerror objgamerrortogxqueryerror;
			objgamerrortogxqueryerror = new gamerrortogxqueryerror();
			objgamerrortogxqueryerror.AV8GAMError = aP0_GAMError;
			objgamerrortogxqueryerror.AV11GXqueryError = new SdtGXqueryError(context) ;
			objgamerrortogxqueryerror.context.SetSubmitInitialConfig(context);
			objgamerrortogxqueryerror.initialize();
			// The call returns without waiting for the queued worker.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgamerrortogxqueryerror);
			aP1_GXqueryError=this.AV11GXqueryError;
		}

		/// <summary>
		/// Failures on the worker are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamerrortogxqueryerror)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11GXqueryError.gxTpr_Code = AV8GAMError.gxTpr_Code;
			AV11GXqueryError.gxTpr_Message = AV8GAMError.gxTpr_Message;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		SdtGAMError AV8GAMError ;
		SdtGXqueryError AV11GXqueryError ;
		SdtGXqueryError aP1_GXqueryError ;
	}

}
