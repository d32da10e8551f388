/*
 * Loads the GXquery context kept in the web session. It reads the session value stored under
 * "gxqryContext" and, when that value is not empty, fills a new SdtGXqueryContext from it as XML;
 * otherwise the caller gets the newly built object unchanged. Each entry point creates the object
 * and calls initialize. execute and executeUdp then run executePrivate directly, while
 * executeSubmit queues it on a pool thread. executePrivate reads the session and ends with
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class getgxquerycontext : GXProcedure
	{
		public getgxquerycontext( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Sharing the caller's context and leaving IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public getgxquerycontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtGXqueryContext aP0_GXqueryContext )
		{
			this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		public SdtGXqueryContext executeUdp( )
		{
			this.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			initialize();
			executePrivate();
			aP0_GXqueryContext=this.AV8GXqueryContext;
			return AV8GXqueryContext ;
		}

		public void executeSubmit( out SdtGXqueryContext aP0_GXqueryContext )
		{
			getgxquerycontext objgetgxquerycontext;
			objgetgxquerycontext = new getgxquerycontext();
			objgetgxquerycontext.AV8GXqueryContext = new SdtGXqueryContext(context) ;
			objgetgxquerycontext.context.SetSubmitInitialConfig(context);
			objgetgxquerycontext.initialize();
			// The submitted instance fills its own context on a pool thread, while the out value
			// assigned next is this instance's field.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetgxquerycontext);
			aP0_GXqueryContext=this.AV8GXqueryContext;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				 ((getgxquerycontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and then thrown again.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// GXt_char1 holds the out result of getwebsessionvalue before it is copied into
			// AV10Value.
			GXt_char1 = AV10Value;
			new getwebsessionvalue(context ).execute( "gxqryContext", out  GXt_char1) ;
			AV10Value = GXt_char1;
			// An empty session value skips FromXml, which leaves the freshly constructed context
			// as it is.
			if ( StringUtil.StrCmp(AV10Value, "") != 0 )
			{
				AV8GXqueryContext.FromXml(AV10Value, "");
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
			AV10Value = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private String AV10Value ;
		private String GXt_char1 ;
		private SdtGXqueryContext aP0_GXqueryContext ;
		private SdtGXqueryContext AV8GXqueryContext ;
	}

}
