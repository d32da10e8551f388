/*
 * Copies the code and message of a GAM error into a new GXquery error object and returns that
 * object. The incoming error is only read. The output object is created in execute or
 * executeSubmit before executePrivate fills it, so each call yields a new instance. executeSubmit
 * queues the copy on the thread pool and returns at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gamerrortogxqueryerror : GXProcedure
	{
		public gamerrortogxqueryerror()
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gamerrortogxqueryerror( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGAMError aP0_GAMError ,
					     out SdtGXqueryError aP1_GXqueryError )
		{
			this.AV8GAMError = aP0_GAMError;
			// Created before initialize so that executePrivate always has an object to write into.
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
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objgamerrortogxqueryerror);
			aP1_GXqueryError=this.AV11GXqueryError;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamerrortogxqueryerror)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log and then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
         // Only the code and the message are copied; any other data on the GAM error is not
         // carried over.
         AV11GXqueryError.gxTpr_Code = AV8GAMError.gxTpr_Code;
         AV11GXqueryError.gxTpr_Message = AV8GAMError.gxTpr_Message;
         cleanup();
      }

		public void cleanup( )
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
			// Resets the context's error code at the start of each run.
			context.Gx_err = 0;
			}

		private SdtGXqueryError aP1_GXqueryError ;
		private SdtGAMError AV8GAMError ;
		private SdtGXqueryError AV11GXqueryError ;
	}

}
