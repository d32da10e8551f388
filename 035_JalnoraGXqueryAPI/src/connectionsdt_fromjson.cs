/*
 * Fills a caller-supplied connection object from a JSON string, changing that object in place.
 * execute does the work on the calling thread. executeSubmit copies both inputs into a separate
 * instance with its own context and queues it on the thread pool. Either way initialize runs
 * before executePrivate, which parses the JSON into the object and then calls cleanup.
 */
using System;
using System.Web.UI;
using System.Runtime.Caching;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System.Threading;
using Jalnora.GXquery.API;
namespace Jalnora.GXquery.API
{
	public class connectionsdt_fromjson : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and owns a new context, so IsMain is set and cleanup closes that
		/// context's connections.
		/// </summary>
		public connectionsdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so IsMain stays false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public connectionsdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// There is no out parameter. The parsed values are seen through the caller's own reference
		/// to aP1_ConnectionSDT, and a null object fails at the FromJSonString call.
		/// </summary>
		public void execute( String aP0_Json ,
						 SdtConnectionSDT aP1_ConnectionSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9ConnectionSDT = aP1_ConnectionSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_Json ,
								 SdtConnectionSDT aP1_ConnectionSDT )
		{
			connectionsdt_fromjson objconnectionsdt_fromjson;
			objconnectionsdt_fromjson = new connectionsdt_fromjson();
			objconnectionsdt_fromjson.AV8Json = aP0_Json;
			objconnectionsdt_fromjson.AV9ConnectionSDT = aP1_ConnectionSDT;
			objconnectionsdt_fromjson.context.SetSubmitInitialConfig(context);
			objconnectionsdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objconnectionsdt_fromjson);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((connectionsdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			((GeneXus.Utils.GxUserType)(AV9ConnectionSDT)).FromJSonString(AV8Json);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		/*GeneXus declarations */
		private String AV8Json ;
		private SdtConnectionSDT AV9ConnectionSDT ;
	}
}
