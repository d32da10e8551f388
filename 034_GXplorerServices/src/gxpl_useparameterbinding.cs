/*
 * Reports whether a file named gxpl_UseParameterBinding exists under a given base path, as a true
 * or false flag. Callers use execute for an out parameter, executeUdp for a return value, or
 * executeSubmit to run the check on a thread pool thread. Each entry point stores the path, runs
 * initialize to create the file object, then runs executePrivate, which tests the file and calls
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXplorer.Services
{
	public class gxpl_useparameterbinding : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads data stores, and sets IsMain so
		/// cleanup closes the connections.
		/// </summary>
		public gxpl_useparameterbinding( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX") ;
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves its connections open.
		/// </summary>
		public gxpl_useparameterbinding( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_BasePath ,
							 out bool aP1_UseParameterBinding )
		{
			this.AV9BasePath = aP0_BasePath;
			this.AV10UseParameterBinding = false ;
			// Must run before executePrivate, which reads the GxFile that initialize creates.
			initialize();
			executePrivate();
			aP1_UseParameterBinding=this.AV10UseParameterBinding;
		}

		public bool executeUdp( string aP0_BasePath )
		{
			this.AV9BasePath = aP0_BasePath;
			this.AV10UseParameterBinding = false ;
			initialize();
			executePrivate();
			aP1_UseParameterBinding=this.AV10UseParameterBinding;
			return AV10UseParameterBinding ;
		}

		public void executeSubmit( string aP0_BasePath ,
								   out bool aP1_UseParameterBinding )
		{
			gxpl_useparameterbinding objgxpl_useparameterbinding;
			objgxpl_useparameterbinding = new gxpl_useparameterbinding();
			objgxpl_useparameterbinding.AV9BasePath = aP0_BasePath;
			objgxpl_useparameterbinding.AV10UseParameterBinding = false ;
			objgxpl_useparameterbinding.context.SetSubmitInitialConfig(context);
			objgxpl_useparameterbinding.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxpl_useparameterbinding);
			// Read from this instance's field, not from the queued instance.
			aP1_UseParameterBinding=this.AV10UseParameterBinding;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_useparameterbinding)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* User Code */
			AV8File.Source = AV9BasePath + "gxpl_UseParameterBinding";
			AV10UseParameterBinding = AV8File.Exists();
			cleanup();
		}

		public override void cleanup( )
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
			// The file object is rooted at the context's physical path.
			AV8File = new GxFile(context.GetPhysicalPath());;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private bool AV10UseParameterBinding ;
		private string AV9BasePath ;
		private bool aP1_UseParameterBinding ;
		GxFile AV8File ;
	}

}
