/*
 * Turns a query-info object into a JSON string. execute and executeUdp follow the same path: store
 * the input, clear the output, initialize, serialize in executePrivate, then cleanup. execute
 * returns the text through an out parameter and executeUdp as its value. executeSubmit does the
 * same work on a thread-pool thread using a separate instance.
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
	public class queryinfosdt_tojson : GXProcedure
	{
		/// <summary>
		/// Creating a fresh context also loads the data stores and sets the default theme, and it
		/// marks this instance as the owner of that context.
		/// </summary>
		public queryinfosdt_tojson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public queryinfosdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtQueryInfoSDT aP0_QueryInfoSDT ,
						 out String aP1_Json )
		{
			this.AV9QueryInfoSDT = aP0_QueryInfoSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtQueryInfoSDT aP0_QueryInfoSDT )
		{
			this.AV9QueryInfoSDT = aP0_QueryInfoSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtQueryInfoSDT aP0_QueryInfoSDT ,
								 out String aP1_Json )
		{
			queryinfosdt_tojson objqueryinfosdt_tojson;
			objqueryinfosdt_tojson = new queryinfosdt_tojson();
			objqueryinfosdt_tojson.AV9QueryInfoSDT = aP0_QueryInfoSDT;
			objqueryinfosdt_tojson.AV8Json = "" ;
			objqueryinfosdt_tojson.context.SetSubmitInitialConfig(context);
			objqueryinfosdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objqueryinfosdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Exceptions from the worker are logged under "Design" before being rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((queryinfosdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only the reference to the caller's object is stored. On the executeSubmit path this
			// runs later on a worker thread, so changes the caller makes to the object before then
			// show up in the JSON.
			AV8Json = ((GeneXus.Utils.GxUserType)(AV9QueryInfoSDT)).ToJSonString(false);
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

		private String aP1_Json ;
		/*GeneXus declarations */
		private SdtQueryInfoSDT AV9QueryInfoSDT ;
		private String AV8Json ;
	}
}
