/*
 * Reports whether the code is running inside an ASP.NET request, setting its result to true only
 * when HttpContext.Current is not null. Callers choose execute (result through an out parameter),
 * executeUdp (result as the return value) or executeSubmit (a new instance queued on the thread
 * pool). Each path runs initialize before executePrivate, and executePrivate always finishes by
 * calling cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security;
using Jalnora.Security.API;
using System.Threading;
using System.Web;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Procedure gamiswebapplication
	/// </summary>
	public class gamiswebapplication : GXProcedure
	{
		/// <summary>
		/// Initialize GeneXus Class
		/// </summary>
		/// 
		public gamiswebapplication( )  : base()
		{
			// The parameterless constructor builds its own context and marks the instance as main,
			// so cleanup will close that context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamiswebapplication( IGxContext context )
		{
			this.context = context;
			// With a context supplied by the caller, IsMain stays false and cleanup leaves the
			// caller's connections open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_IsWebApplication )
		{
			this.AV8IsWebApplication = false ;
			initialize();
			executePrivate();
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		public bool executeUdp( )
		{
			this.AV8IsWebApplication = false ;
			initialize();
			executePrivate();
			aP0_IsWebApplication=this.AV8IsWebApplication;
			return AV8IsWebApplication ;
		}

		public void executeSubmit( out bool aP0_IsWebApplication )
		{
			gamiswebapplication objgamiswebapplication;
			objgamiswebapplication = new gamiswebapplication();
			objgamiswebapplication.AV8IsWebApplication = false ;
			objgamiswebapplication.context.SetSubmitInitialConfig(context);
			objgamiswebapplication.initialize();
			// The queued instance runs on a pool thread, and this method does not wait for it. The
			// out value is read from this instance's own field, not from the queued one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamiswebapplication);
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamiswebapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				// After logging, the exception is rethrown unchanged.
				throw;
			}
		}

		void executePrivate( )
		{
			AV8IsWebApplication = false;
			// Outside a web request there is no current HttpContext, so console or batch callers
			// get false.
			if ( HttpContext.Current != null )
			{
				AV8IsWebApplication = true;
			}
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private bool AV8IsWebApplication ;
		private bool aP0_IsWebApplication ;
	}

}
