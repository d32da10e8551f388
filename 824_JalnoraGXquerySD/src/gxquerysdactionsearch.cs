/*
 * Stores a search string in the caller's web session under the key "SEARCH". The procedure can run
 * inline through execute or on a thread-pool worker through executeSubmit. It can also be reached
 * by a JSON POST endpoint, whose service class builds a worker on the request's context. Both
 * entry points set the search field and call initialize before executePrivate, because initialize
 * fetches the session that executePrivate writes to.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdactionsearch : GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks itself main, so cleanup closes that context's
		/// connections.
		/// </summary>
		public gxquerysdactionsearch( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context and is not main, so cleanup leaves its connections open.
		/// </summary>
		public gxquerysdactionsearch( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_search )
		{
			this.AV25search = aP0_search;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The worker gets a new context that takes this one's submit configuration, and this call
		/// returns without waiting for the queued run.
		/// </summary>
		public void executeSubmit( string aP0_search )
		{
			gxquerysdactionsearch worker = new gxquerysdactionsearch();
			worker.AV25search = aP0_search;
			worker.context.SetSubmitInitialConfig(context);
			worker.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), worker);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdactionsearch)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged under a fixed source name and then
				// rethrown.
				GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV24websession.Set("SEARCH", AV25search);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate, and the service calls it again after execute returns.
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
			AV24websession = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV25search ;
		private IGxSession AV24websession ;
	}

	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdactionsearch_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class gxquerysdactionsearch_services : GxRestService
	{
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( string search )
		{
			try
			{
				ProcessHeaders("gxquerysdactionsearch");
				gxquerysdactionsearch worker = new gxquerysdactionsearch(context);
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain ;
				worker.execute(search );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e) ;
			}
			finally
			{
				Cleanup ();
			}
		}

	}
}
