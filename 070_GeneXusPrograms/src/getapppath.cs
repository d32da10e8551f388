/*
 * Returns the physical file-system root of the running web application, read from the current HTTP
 * request. Callers choose execute (synchronous, result in an out parameter), executeUdp (returns
 * the string) or executeSubmit (runs a separate instance on a thread-pool thread). Each path
 * clears the result, calls initialize to reset the context error code, then runs executePrivate,
 * which reads the path and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs
{
	public class getapppath : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores into it. Setting IsMain
		/// makes cleanup close that context's connections.
		/// </summary>
		public getapppath( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shared-context use: IsMain stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public getapppath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void release( )
		{
		}

		public void execute( out string aP0_AppPath )
      {
         this.AV8AppPath = "" ;
         initialize();
         executePrivate();
         aP0_AppPath=this.AV8AppPath;
      }

      public string executeUdp( )
      {
         // The out target is this instance's aP0_AppPath field, and the value returned is the
         // field that execute filled.
         execute(out aP0_AppPath);
         return AV8AppPath ;
      }

      public void executeSubmit( out string aP0_AppPath )
      {
         getapppath objgetapppath;
         objgetapppath = new getapppath();
         objgetapppath.AV8AppPath = "" ;
         // The new instance takes its starting configuration from the caller's context before
         // being queued.
         objgetapppath.context.SetSubmitInitialConfig(context);
         objgetapppath.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetapppath);
         aP0_AppPath=this.AV8AppPath;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getapppath)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log under a fixed source tag, then rethrows it on
            // the worker thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // HttpContext.Current is set only while a web request is being handled, so this call
         // needs a live request on the current thread.
         AV8AppPath =  System.Web.HttpContext.Current.Request.PhysicalApplicationPath ;
         cleanup();
      }

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context (the
			// parameterless constructor).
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
			context.Gx_err = 0;
		}

		private string AV8AppPath ;
		private string aP0_AppPath ;
	}

}
