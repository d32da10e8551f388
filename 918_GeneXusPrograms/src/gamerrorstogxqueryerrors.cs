/*
 * Converts a collection of GAM errors into a collection of GXquery errors, one output item per
 * input item, in input order. Each error is translated by gamerrortogxqueryerror, and every error
 * whose code is not 11, 2 or 7 is also recorded through newevent with its message. The entry
 * points set the input field and a fresh output collection, call initialize, then run
 * executePrivate; executeSubmit does this on a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class gamerrorstogxqueryerrors : GXProcedure
	{
		public gamerrorstogxqueryerrors( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls from another program; IsMain is false, so cleanup does not close
		/// the shared context's connections.
		/// </summary>
		public gamerrorstogxqueryerrors( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( IGxCollection aP0_GAMErrors ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV9GAMErrors = aP0_GAMErrors;
			// A new output collection per call, so results of earlier calls are not carried over.
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
		}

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
		/// Runs the conversion on a thread pool thread using a separate instance with its own
		/// context, and returns without waiting.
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
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgamerrorstogxqueryerrors);
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamerrorstogxqueryerrors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Clears the output first, so only errors from this input end up in it.
			AV12GXqueryErrors.Clear();
			// Items are read by 1-based index up to Count; for three errors the loop reads 1, 2
			// and 3, and an empty input yields an empty output.
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV9GAMErrors.Count )
			{
				AV8GAMError = ((SdtGAMError)AV9GAMErrors.Item(AV15GXV1));
				// The out argument goes through a temporary before it is stored in
				// AV11GXqueryError.
				GXt_SdtGXqueryError1 = AV11GXqueryError;
				new GeneXus.Programs.gamerrortogxqueryerror(context ).execute( AV8GAMError, out  GXt_SdtGXqueryError1) ;
				AV11GXqueryError = GXt_SdtGXqueryError1;
				// Errors with code 11, 2 or 7 are converted without an event; any other code also
				// records an event with fixed arguments 3 and 2, an empty object type and the GAM
				// message.
				if ( ! ( ( AV8GAMError.gxTpr_Code == 11 ) || ( AV8GAMError.gxTpr_Code == 2 ) || ( AV8GAMError.gxTpr_Code == 7 ) ) )
				{
					AV10EventObjType = "";
					new GeneXus.Programs.newevent(context ).execute(  3,  2,  AV10EventObjType,  "",  AV8GAMError.gxTpr_Message) ;
				}
				// Every error is added, whether or not an event was recorded for it.
				AV12GXqueryErrors.Add(AV11GXqueryError, 0);
				AV15GXV1 = (int)(AV15GXV1+1);
			}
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives the per-item fields non-null starting objects and resets the context's error code.
		/// </summary>
		public override void initialize( )
		{
			AV8GAMError = new SdtGAMError(context);
			AV11GXqueryError = new SdtGXqueryError(context);
			GXt_SdtGXqueryError1 = new SdtGXqueryError(context);
			AV10EventObjType = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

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
	}

}
