/*
 * Turns a negative query error id into a collection of GXquery error objects and, for most ids,
 * records the first error's message as an event. Each entry point stores the id and initializes
 * the working fields. It then runs executePrivate, which picks an error code, has
 * makegxqueryerrors0 fill the collection, calls newevent and finally calls cleanup. executeSubmit
 * instead runs the same steps on a separate instance queued to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class dfferrortogxqueryerrors : GXProcedure {
		/// <summary>
		/// Standalone use: this instance owns a fresh context, so cleanup also closes its
		/// connections.
		/// </summary>
		public dfferrortogxqueryerrors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: this instance shares the caller's context, and cleanup leaves the
		/// connections open.
		/// </summary>
		public dfferrortogxqueryerrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_ErrorId ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV13ErrorId = aP0_ErrorId;
			this.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV16GXqueryErrors;
		}

		public IGxCollection executeUdp( short aP0_ErrorId )
		{
			this.AV13ErrorId = aP0_ErrorId;
			this.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV16GXqueryErrors;
			return AV16GXqueryErrors ;
		}

		public void executeSubmit( short aP0_ErrorId ,
								   out IGxCollection aP1_GXqueryErrors )
		{
			// The queued run works on this new instance, so the out value below is this instance's
			// own field, not the collection that the background run fills.
			dfferrortogxqueryerrors stateInfo = new dfferrortogxqueryerrors();
			stateInfo.AV13ErrorId = aP0_ErrorId;
			stateInfo.AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			stateInfo.context.SetSubmitInitialConfig(context);
			stateInfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,stateInfo);
			aP1_GXqueryErrors=this.AV16GXqueryErrors;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((dfferrortogxqueryerrors)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Ids -1 through -10 map to codes 2001 through 2010, so -3 gives 2003. Any other id
			// keeps whatever code the field already holds, which is 0 on a fresh instance because
			// initialize does not reset it.
			if ( AV13ErrorId == -1 )
			{
				AV14GXqueryErrorCode = 2001;
			}
			else if ( AV13ErrorId == -2 )
			{
				AV14GXqueryErrorCode = 2002;
			}
			else if ( AV13ErrorId == -3 )
			{
				AV14GXqueryErrorCode = 2003;
			}
			else if ( AV13ErrorId == -4 )
			{
				AV14GXqueryErrorCode = 2004;
			}
			else if ( AV13ErrorId == -5 )
			{
				AV14GXqueryErrorCode = 2005;
			}
			else if ( AV13ErrorId == -6 )
			{
				AV14GXqueryErrorCode = 2006;
			}
			else if ( AV13ErrorId == -7 )
			{
				AV14GXqueryErrorCode = 2007;
			}
			else if ( AV13ErrorId == -8 )
			{
				AV14GXqueryErrorCode = 2008;
			}
			else if ( AV13ErrorId == -9 )
			{
				AV14GXqueryErrorCode = 2009;
			}
			else if ( AV13ErrorId == -10 )
			{
				AV14GXqueryErrorCode = 2010;
			}
			// The temporary is passed through the out call and then copied back into the result
			// field.
			GXt_objcol_SdtGXqueryError1 = AV16GXqueryErrors;
			new makegxqueryerrors0(context ).execute(  AV14GXqueryErrorCode, out  GXt_objcol_SdtGXqueryError1) ;
			AV16GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			// Id -4 (code 2004) is the only one that logs no event. Every other id logs the
			// message of item 1 with severity 3 and source 3.
			if ( ! ( AV13ErrorId == -4 ) )
			{
				AV11EventObjType = "";
				new newevent(context ).execute(  3,  3,  AV11EventObjType,  "",  ((SdtGXqueryError)AV16GXqueryErrors.Item(1)).gxTpr_Message) ;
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

		public override void initialize( )
		{
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			AV11EventObjType = "";
			context.Gx_err = 0;
		}

		private short AV13ErrorId ;
		private short AV14GXqueryErrorCode ;
		private string AV11EventObjType ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV16GXqueryErrors ;
	}

}
