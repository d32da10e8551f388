/*
 * Builds an SdtGxContext in two steps. executePrivate first gets a GXquery context from
 * getgxquerycontext, then passes it to getgxcontextwithgxquerycontext, which writes the result
 * into GxContext. Both nested procedures receive this instance's context, so they share its
 * connections and state. Callers get the result through an out parameter or a return value, or
 * queue the work with executeSubmit.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getgxcontext : GXProcedure
	{
		public getgxcontext( )
		{
			// Standalone use: this instance owns a new context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgxcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtGxContext aP0_GxContext )
		{
			// This object is created first, and the out argument in executePrivate then replaces
			// it.
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
			return GxContext ;
		}

		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			getgxcontext objgetgxcontext;
			objgetgxcontext = new getgxcontext();
			objgetgxcontext.GxContext = new SdtGxContext(context) ;
			objgetgxcontext.context.SetSubmitInitialConfig(context);
			objgetgxcontext.initialize();
			// The work runs on a pool thread against a separate instance, and this method returns
			// without waiting for it.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgetgxcontext);
			aP0_GxContext=this.GxContext;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgxcontext)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			GXt_SdtGXqueryContext1 = AV20GXqueryContext;
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV20GXqueryContext = GXt_SdtGXqueryContext1;
			// The GXquery context from the first step is the input here, so the two calls must run
			// in this order.
			new getgxcontextwithgxquerycontext(context ).execute(  AV20GXqueryContext, out  GxContext) ;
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
			// Both objects are created here so that they exist before executePrivate runs.
			AV20GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			context.Gx_err = 0;
		}

		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV20GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}
}
