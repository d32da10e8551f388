/*
 * Reports a fixed build number, 396, through an out parameter or a return value. Each synchronous
 * entry point resets the result field, calls initialize to clear the context error code, then runs
 * executePrivate, which sets the number and finishes with cleanup. An instance built without a
 * context creates and owns its own, and only that kind of instance closes the connections during
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Messaging;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class buildnumber : GXProcedure
	{
		public buildnumber( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public buildnumber( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_BuildNumber )
		{
			this.AV8BuildNumber = 0 ;
			initialize();
			executePrivate();
			aP0_BuildNumber=this.AV8BuildNumber;
		}

		public short executeUdp( )
		{
			this.AV8BuildNumber = 0 ;
			initialize();
			executePrivate();
			aP0_BuildNumber=this.AV8BuildNumber;
			return AV8BuildNumber ;
		}

		/// <summary>
		/// The queued instance gets a fresh context seeded from this one; the out value is copied
		/// from this instance's field, which the queued work never writes.
		/// </summary>
		public void executeSubmit( out short aP0_BuildNumber )
		{
			buildnumber objbuildnumber;
			objbuildnumber = new buildnumber();
			objbuildnumber.AV8BuildNumber = 0 ;
			objbuildnumber.context.SetSubmitInitialConfig(context);
			objbuildnumber.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objbuildnumber);
			aP0_BuildNumber=this.AV8BuildNumber;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((buildnumber)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the failure in the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8BuildNumber = 396;
			// Cleanup is the last step of every run, after the number is stored.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only an instance that created its own context closes connections.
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

		private short AV8BuildNumber ;
		private short aP0_BuildNumber ;
	}
}
