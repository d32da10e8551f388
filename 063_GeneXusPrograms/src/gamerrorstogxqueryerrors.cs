/*
 * Converts a collection of GAM errors into a collection of GXquery errors, one output item per
 * input item in the same order, by handing each item to gamerrortogxqueryerror. For every error
 * whose code is not 11, 2 or 7, it also records an event through newevent that carries the error's
 * message. Each public entry point sets the input and a fresh output collection, calls initialize,
 * then runs executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Objects;
using GeneXus.Http.Client;
using System.Threading;
namespace GeneXus.Programs {
	public class gamerrorstogxqueryerrors : GXProcedure
	{
		/// <summary>
		/// One-based loop index, because collection items are read with Item(1) through
		/// Item(Count).
		/// </summary>
		private int AV15GXV1 ;
		private string AV10EventObjType ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV12GXqueryErrors ;
		private SdtGAMError AV8GAMError ;
		private SdtGXqueryError AV11GXqueryError ;
		private SdtGXqueryError GXt_SdtGXqueryError1 ;
		/// <summary>
		/// Builds its own context and marks the instance as main, so cleanup also closes that
		/// context's connections.
		/// </summary>
		public gamerrorstogxqueryerrors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside the caller's context; because IsMain is false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamerrorstogxqueryerrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( IGxCollection aP0_GAMErrors ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV9GAMErrors = aP0_GAMErrors;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
		}

		/// <summary>
		/// Same steps as execute, but the result comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( IGxCollection aP0_GAMErrors )
		{
			this.AV9GAMErrors = aP0_GAMErrors;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
			return AV12GXqueryErrors ;
		}

		/// <summary>
		/// Runs the conversion on a thread-pool thread in a separate instance whose context is
		/// configured from this one, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( IGxCollection aP0_GAMErrors ,
								   out IGxCollection aP1_GXqueryErrors )
		{
			gamerrorstogxqueryerrors objgamerrorstogxqueryerrors;
			objgamerrorstogxqueryerrors = new gamerrorstogxqueryerrors();
			objgamerrorstogxqueryerrors.AV9GAMErrors = aP0_GAMErrors;
			objgamerrorstogxqueryerrors.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgamerrorstogxqueryerrors.context.SetSubmitInitialConfig(context);
			objgamerrorstogxqueryerrors.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgamerrorstogxqueryerrors);
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
		}

		/// <summary>
		/// Background wrapper: any exception is written to the event log under a fixed source name
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamerrorstogxqueryerrors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Clearing first means the output holds only this run's conversions.
			AV12GXqueryErrors.Clear();
			AV15GXV1 = 1;
			// With three input errors the index takes the values 1, 2 and 3; an empty input gives
			// an empty output and records no events.
			while ( AV15GXV1 <= AV9GAMErrors.Count )
			{
				AV8GAMError = ((SdtGAMError)AV9GAMErrors.Item(AV15GXV1));
				GXt_SdtGXqueryError1 = AV11GXqueryError;
				new gamerrortogxqueryerror(context ).execute( AV8GAMError, out  GXt_SdtGXqueryError1) ;
				AV11GXqueryError = GXt_SdtGXqueryError1;
				// Errors with codes 11, 2 or 7 are still converted; they are only left out of the
				// event log.
				if ( ( AV8GAMError.gxTpr_Code != 11 ) && ( AV8GAMError.gxTpr_Code != 2 ) && ( AV8GAMError.gxTpr_Code != 7 ) )
				{
					AV10EventObjType = "";
					new newevent(context ).execute( 3, 2, AV10EventObjType, "", AV8GAMError.gxTpr_Message) ;
				}
				// Added whatever the code, so the output count always equals the input count.
				AV12GXqueryErrors.Add(AV11GXqueryError, 0);
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a main instance, then calls exitApplication.
		/// </summary>
		public void cleanup( )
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
		/// Resets the working objects and the error status; every entry point calls it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8GAMError = new SdtGAMError(context);
			AV11GXqueryError = new SdtGXqueryError(context);
			GXt_SdtGXqueryError1 = new SdtGXqueryError(context);
			AV10EventObjType = "";
			context.Gx_err = 0;
		}

	}
}
