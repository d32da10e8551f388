/*
 * Converts a collection of GAM errors into GXquery errors, one per input item and in the same
 * order, by calling gamerrortogxqueryerror for each. Callers pass the input through execute or
 * executeUdp, which store it in fields, reset the working objects in initialize and then run
 * executePrivate; executeSubmit does the same on a fresh instance queued to the thread pool.
 * Alongside the conversion, errors whose code is not 11, 2 or 7 are also reported through newevent
 * with the GAM message.
 */
using GeneXus.Programs;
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
		/// <summary>
		/// Standalone use: a new context is created and IsMain is set, so cleanup closes its
		/// connections when the run ends.
		/// </summary>
		public gamerrorstogxqueryerrors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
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

		public IGxCollection executeUdp( IGxCollection aP0_GAMErrors )
		{
			this.AV9GAMErrors = aP0_GAMErrors;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
			return AV12GXqueryErrors ;
		}

		public void executeSubmit( IGxCollection aP0_GAMErrors ,
								 out IGxCollection aP1_GXqueryErrors )
		{
			gamerrorstogxqueryerrors objgamerrorstogxqueryerrors;
			objgamerrorstogxqueryerrors = new gamerrorstogxqueryerrors();
			objgamerrorstogxqueryerrors.AV9GAMErrors = aP0_GAMErrors;
			objgamerrorstogxqueryerrors.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgamerrorstogxqueryerrors.context.SetSubmitInitialConfig(context);
			objgamerrorstogxqueryerrors.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch ),objgamerrorstogxqueryerrors);
			aP1_GXqueryErrors=this.AV12GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamerrorstogxqueryerrors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the worker thread are written to the event log before being
				// rethrown, since no caller waits on that thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The output is emptied first, so each run yields exactly one entry per input error
			// and nothing else.
			AV12GXqueryErrors.Clear();
			AV15GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive; an
			// empty input leaves the output empty.
			while ( AV15GXV1 <= AV9GAMErrors.Count )
			{
				AV8GAMError = ((SdtGAMError)AV9GAMErrors.Item(AV15GXV1));
				GXt_SdtGXqueryError1 = AV11GXqueryError;
				new gamerrortogxqueryerror(context ).execute( AV8GAMError, out  GXt_SdtGXqueryError1) ;
				AV11GXqueryError = GXt_SdtGXqueryError1;
				// Codes 11, 2 and 7 are converted but not raised as events; every other code is
				// both converted and raised with its original message.
				if ( ( AV8GAMError.gxTpr_Code != 11 ) && ( AV8GAMError.gxTpr_Code != 2 ) && ( AV8GAMError.gxTpr_Code != 7 ) )
				{
					AV10EventObjType = "";
					new newevent(context ).execute(  3,  2,  AV10EventObjType,  "",  AV8GAMError.gxTpr_Message) ;
				}
				// Position 0 appends, which keeps the output in input order.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8GAMError = new SdtGAMError(context);
			AV11GXqueryError = new SdtGXqueryError(context);
			GXt_SdtGXqueryError1 = new SdtGXqueryError(context);
			AV10EventObjType = "";
			/*GeneXus formulas. */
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
