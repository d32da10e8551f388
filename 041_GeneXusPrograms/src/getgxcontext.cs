/*
 * Produces a GxContext in two steps. getgxquerycontext supplies a GXquery context, and
 * getgxcontextwithgxquerycontext turns it into the returned GxContext. Both called procedures
 * share this procedure's context, so they run in the same session and connection setup. executeUdp
 * returns the result directly, while executeSubmit runs the same steps on the thread pool.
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
	public class getgxcontext : GXProcedure
	{
		public getgxcontext()
		{
			context = new GxContext(  );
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
			this.GxContext = new SdtGxContext(context) ;
			initialize();
			executePrivate();
			aP0_GxContext=this.GxContext;
		}

		public SdtGxContext executeUdp( )
		{
			execute(out aP0_GxContext);
			return GxContext ;
		}

		public void executeSubmit( out SdtGxContext aP0_GxContext )
		{
			getgxcontext objgetgxcontext;
			objgetgxcontext = new getgxcontext();
			objgetgxcontext.GxContext = new SdtGxContext(context) ;
			objgetgxcontext.context.SetSubmitInitialConfig(context);
			objgetgxcontext.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch, objgetgxcontext);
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
				throw e;
			}
		}

		void executePrivate( )
		{
         // The temporary is passed as the out argument and then copied back into the field; every
         // called procedure's output is handled this way.
         GXt_SdtGXqueryContext1 = AV20GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV20GXqueryContext = GXt_SdtGXqueryContext1;
         // Writes straight into the GxContext field, replacing the object that execute created.
         new getgxcontextwithgxquerycontext(context ).execute(  AV20GXqueryContext, out  GxContext) ;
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
			// Fresh objects on every run, so values from an earlier call do not carry over.
			AV20GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext( context);
			context.Gx_err = 0;
			}

		private SdtGxContext aP0_GxContext ;
		private SdtGxContext GxContext ;
		private SdtGXqueryContext AV20GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}
