/*
 * Computes paging values for a list. From the total item count and the rows per page, it finds the
 * number of pages, pulls the requested page into range, and returns the 1-based first and last
 * item positions of that page. Each entry point copies its arguments into the AV fields, calls
 * initialize and then executePrivate, and reads the results back from the same fields.
 * executePrivate does the arithmetic and ends with cleanup. executeSubmit instead queues
 * executePrivate on a thread-pool thread, through executePrivateCatch, for a second instance.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class calculatepagingparameters : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup
		/// closes the connections.
		/// </summary>
		public calculatepagingparameters( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Called from another program: it shares the caller's context and leaves IsMain false, so
		/// cleanup does not close the caller's connections.
		/// </summary>
		public calculatepagingparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// CurrentPage is passed by ref because executePrivate may change it, and the adjusted page
		/// is handed back.
		/// </summary>
		public void execute( short aP0_TotItems ,
				short aP1_RowsPerPage ,
                        ref short aP2_CurrentPage ,
                        out short aP3_MaxPages ,
                        out short aP4_StartIndex ,
                        out short aP5_EndIndex )
		{
			this.AV13TotItems = aP0_TotItems;
			this.AV9RowsPerPage = aP1_RowsPerPage;
			this.AV10CurrentPage = aP2_CurrentPage;
			this.AV8MaxPages = 0 ;
			this.AV11StartIndex = 0 ;
			this.AV12EndIndex = 0 ;
			initialize();
			executePrivate();
			aP2_CurrentPage=this.AV10CurrentPage;
			aP3_MaxPages=this.AV8MaxPages;
			aP4_StartIndex=this.AV11StartIndex;
			aP5_EndIndex=this.AV12EndIndex;
		}

		/// <summary>
		/// Same steps as execute, but the end index is returned as the result and stored in a field
		/// instead of an out parameter.
		/// </summary>
		public short executeUdp( short aP0_TotItems ,
				short aP1_RowsPerPage ,
                                 ref short aP2_CurrentPage ,
                                 out short aP3_MaxPages ,
                                 out short aP4_StartIndex )
		{
			this.AV13TotItems = aP0_TotItems;
			this.AV9RowsPerPage = aP1_RowsPerPage;
			this.AV10CurrentPage = aP2_CurrentPage;
			this.AV8MaxPages = 0 ;
			this.AV11StartIndex = 0 ;
			this.AV12EndIndex = 0 ;
			initialize();
			executePrivate();
			aP2_CurrentPage=this.AV10CurrentPage;
			aP3_MaxPages=this.AV8MaxPages;
			aP4_StartIndex=this.AV11StartIndex;
			aP5_EndIndex=this.AV12EndIndex;
			return AV12EndIndex ;
		}

		public void executeSubmit( short aP0_TotItems ,
				short aP1_RowsPerPage ,
                                   ref short aP2_CurrentPage ,
                                   out short aP3_MaxPages ,
                                   out short aP4_StartIndex ,
                                   out short aP5_EndIndex )
		{
			calculatepagingparameters objcalculatepagingparameters;
			objcalculatepagingparameters = new calculatepagingparameters();
			objcalculatepagingparameters.AV13TotItems = aP0_TotItems;
			objcalculatepagingparameters.AV9RowsPerPage = aP1_RowsPerPage;
			objcalculatepagingparameters.AV10CurrentPage = aP2_CurrentPage;
			objcalculatepagingparameters.AV8MaxPages = 0 ;
			objcalculatepagingparameters.AV11StartIndex = 0 ;
			objcalculatepagingparameters.AV12EndIndex = 0 ;
			objcalculatepagingparameters.context.SetSubmitInitialConfig(context);
			objcalculatepagingparameters.initialize();
			// The queued work runs on the new instance, while the values assigned below are read
			// from this instance's fields.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcalculatepagingparameters);
			aP2_CurrentPage=this.AV10CurrentPage;
			aP3_MaxPages=this.AV8MaxPages;
			aP4_StartIndex=this.AV11StartIndex;
			aP5_EndIndex=this.AV12EndIndex;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((calculatepagingparameters)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then thrown again on the pool
				// thread.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// With no items, the page is 0, the start is 1 and the end is 0, so the start exceeds
			// the end and the range is empty.
			if ( AV13TotItems == 0 )
			{
				AV10CurrentPage = 0;
				AV8MaxPages = 0;
				AV11StartIndex = 1;
				AV12EndIndex = 0;
			}
			else
			{
				// This is the ceiling of TotItems/RowsPerPage: 25 items at 10 rows gives
				// Int(24/10)=2, plus 1, so 3 pages. RowsPerPage must be nonzero, because decimal
				// division by zero throws.
				AV8MaxPages = (short)(NumberUtil.Int( (long)((decimal)((AV13TotItems-1))/ (decimal)(AV9RowsPerPage)))+1) ;
				// A page past the end is pulled back to the last page, so a request for page 5 of
				// 3 becomes page 3.
				if ( AV10CurrentPage > AV8MaxPages )
				{
					AV10CurrentPage = AV8MaxPages;
				}
				// Page 0 is treated as the first page.
				if ( AV10CurrentPage == 0 )
				{
					AV10CurrentPage = 1;
				}
				// Page 3 at 10 rows gives items 21 to 30. EndIndex is not capped at TotItems, so
				// with 25 items the last page ends past the final item.
				AV11StartIndex = (short)((AV9RowsPerPage*(AV10CurrentPage-1))+1) ;
				AV12EndIndex = (short)((AV9RowsPerPage*AV10CurrentPage)) ;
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV13TotItems ;
		private short AV9RowsPerPage ;
		private short AV10CurrentPage ;
		private short AV12EndIndex ;
		private short AV8MaxPages ;
		private short AV11StartIndex ;
		private short aP2_CurrentPage ;
		private short aP3_MaxPages ;
		private short aP4_StartIndex ;
		private short aP5_EndIndex ;
	}

}
