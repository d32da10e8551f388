/*
 * Reads the URL kept under the "GAMErrorURL" key of the current web session, removes that key, and
 * returns the value through an out parameter. execute resets the result, then initialize binds the
 * session from the context, then executePrivate reads the key, removes it and runs cleanup.
 * executeUdp wraps execute to return the URL directly, and executeSubmit queues the same work on a
 * thread pool thread.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Http;
using Jalnora.Security.API;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class getrepositoryerrorsurl : GXProcedure
	{
		public getrepositoryerrorsurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// A procedure built with its own context is the main one, so cleanup also closes that
			// context's connections; the constructor that takes a context leaves them open for the
			// caller.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getrepositoryerrorsurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_URL )
		{
			this.AV8URL = "" ;
			// initialize must run before executePrivate, since it sets the session object that
			// executePrivate reads.
			initialize();
			executePrivate();
			aP0_URL=this.AV8URL;
		}

		public string executeUdp( )
		{
			execute(out aP0_URL);
			return AV8URL ;
		}

		public void executeSubmit( out string aP0_URL )
		{
			getrepositoryerrorsurl objgetrepositoryerrorsurl;
			objgetrepositoryerrorsurl = new getrepositoryerrorsurl();
			objgetrepositoryerrorsurl.AV8URL = "" ;
			objgetrepositoryerrorsurl.context.SetSubmitInitialConfig(context);
			objgetrepositoryerrorsurl.initialize();
			// The new instance is initialized on the calling thread and then run on a pool thread
			// with the caller's culture propagated.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetrepositoryerrorsurl);
			aP0_URL=this.AV8URL;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getrepositoryerrorsurl)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8URL = AV9WebSession.Get("GAMErrorURL");
			// Removing the key right after reading it means the stored URL is handed out by one
			// call only.
			AV9WebSession.Remove("GAMErrorURL");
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
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8URL ;
		private string aP0_URL ;
		private IGxSession AV9WebSession ;
	}

}
