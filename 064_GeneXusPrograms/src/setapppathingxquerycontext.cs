/*
 * Updates the application path stored in the shared GXquery context. The procedure reads the
 * current context with getgxquerycontext, sets only Apppath, and writes the whole object back with
 * setgxquerycontext. Because this is a read-modify-write, the other properties keep the values
 * that were read. The procedure has no outputs; executeSubmit runs the same work on a thread-pool
 * instance.
 */
using System;

 using GeneXus;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
 using GeneXus.Utils;
  using System.Data.SqlClient;
 using System.Threading;
/// <summary>
/// setapppathingxquerycontext
/// </summary>
namespace GeneXus.Programs {
	public class setapppathingxquerycontext : GXProcedure
	{
		public setapppathingxquerycontext( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			 IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setapppathingxquerycontext( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AppPath )
		{
			this.AV9AppPath = aP0_AppPath;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_AppPath )
		{
			setapppathingxquerycontext objsetapppathingxquerycontext;
			objsetapppathingxquerycontext = new setapppathingxquerycontext();
			objsetapppathingxquerycontext.AV9AppPath = aP0_AppPath;
			objsetapppathingxquerycontext.context.SetSubmitInitialConfig(context);
			objsetapppathingxquerycontext.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objsetapppathingxquerycontext);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((setapppathingxquerycontext)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGXqueryContext1 = AV8GXqueryContext;
			// The context is read first, so the write below does not reset the other properties to
			// defaults.
			new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
			AV8GXqueryContext = GXt_SdtGXqueryContext1;
			// Apppath is the only property changed; every other value is stored again as it was
			// read.
			AV8GXqueryContext.gxTpr_Apppath = AV9AppPath;
			// Without this write-back, the new path would only exist in this local object.
			new setgxquerycontext(context ).execute(  AV8GXqueryContext) ;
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
	         // Both objects start empty; the read in executePrivate replaces them.
	         AV8GXqueryContext = new SdtGXqueryContext(context);
	         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
	            context.Gx_err = 0;
		}

		private string AV9AppPath ;
		private SdtGXqueryContext AV8GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
	}

}
