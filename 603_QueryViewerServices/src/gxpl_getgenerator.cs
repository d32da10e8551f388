/*
 * Reports a generator name as a string. executePrivate assigns "Ruby" and then "CSharp", so every
 * call returns "CSharp". It takes no input and touches no data.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_getgenerator : GXProcedure
	{
		public gxpl_getgenerator( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getgenerator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_Generator )
		{
			// Starts empty. executePrivate fills it before it is copied to the out parameter.
			this.AV8Generator = "" ;
			initialize();
			executePrivate();
			aP0_Generator=this.AV8Generator;
		}

		public string executeUdp( )
		{
			this.AV8Generator = "" ;
			initialize();
			executePrivate();
			aP0_Generator=this.AV8Generator;
			return AV8Generator ;
		}

		public void executeSubmit( out string aP0_Generator )
		{
			gxpl_getgenerator objgxpl_getgenerator;
			objgxpl_getgenerator = new gxpl_getgenerator();
			objgxpl_getgenerator.AV8Generator = "" ;
			objgxpl_getgenerator.context.SetSubmitInitialConfig(context);
			objgxpl_getgenerator.initialize();
			// Queues a separate instance and returns at once, so the out value is the empty string
			// set on this instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getgenerator);
			aP0_Generator=this.AV8Generator;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getgenerator)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8Generator = "Ruby";
			// The later assignment wins, which makes "CSharp" the only result.
			AV8Generator = "CSharp";
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context, so a shared
		/// caller context stays open.
		/// </summary>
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
			context.Gx_err = 0;
		}

		private string AV8Generator ;
		private string aP0_Generator ;
	}

}
