/*
 * Builds a GXquery error list for a single numeric error code by passing it to
 * makegxqueryerrorsgeneral with two empty strings as the remaining inputs. execute and executeUdp
 * store the code, create an empty collection, call initialize and then executePrivate, which swaps
 * in the generated list and ends with cleanup. executeUdp also returns that list. executeSubmit
 * instead queues a separately configured instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class makegxqueryerrors0 : GXProcedure
	{
		public makegxqueryerrors0( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and is not main, so its cleanup does not close the caller's
		/// connections.
		/// </summary>
		public makegxqueryerrors0( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_GXqueryErrorCode ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
		}

		public IGxCollection executeUdp( short aP0_GXqueryErrorCode )
		{
			this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
			return AV9GXqueryErrors ;
		}

		public void executeSubmit( short aP0_GXqueryErrorCode ,
								   out IGxCollection aP1_GXqueryErrors )
		{
			makegxqueryerrors0 objmakegxqueryerrors0;
			objmakegxqueryerrors0 = new makegxqueryerrors0();
			objmakegxqueryerrors0.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			objmakegxqueryerrors0.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objmakegxqueryerrors0.context.SetSubmitInitialConfig(context);
			objmakegxqueryerrors0.initialize();
			// The call returns immediately, so the out value is this instance's own field and not
			// the list built on the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objmakegxqueryerrors0);
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((makegxqueryerrors0)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Pool-thread failures are logged under a fixed event-log source and then
				// rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e ;
			}
		}

		private void executePrivate( )
		{
			// The result passes through a temporary collection field: the temporary receives the
			// callee's out value and then replaces the instance's error list.
			GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
			new makegxqueryerrorsgeneral(context ).execute(  AV8GXqueryErrorCode,  "",  "", out GXt_objcol_SdtGXqueryError1) ;
			AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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
			// The temporary starts as an empty typed collection and is overwritten by the callee's
			// out value.
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8GXqueryErrorCode ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
	}

}
