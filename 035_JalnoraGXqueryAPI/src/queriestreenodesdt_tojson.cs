/*
 * Converts a queries-tree node object supplied by the caller into a JSON string. execute and
 * executeUdp run initialize and then executePrivate on the calling thread. execute returns the
 * text through an out parameter and executeUdp as its return value; executeSubmit hands a separate
 * instance to the thread pool. executePrivate serializes the node and then calls cleanup, which
 * closes connections only when the instance owns its context.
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
	public class queriestreenodesdt_tojson : GXProcedure
	{
		public queriestreenodesdt_tojson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public queriestreenodesdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The JSON starts empty and is replaced by the serializer's output; a null node fails at
		/// the ToJSonString call.
		/// </summary>
		public void execute( SdtQueriesTreeNodeSDT aP0_QueriesTreeNodeSDT ,
						 out String aP1_Json )
		{
			this.AV9QueriesTreeNodeSDT = aP0_QueriesTreeNodeSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtQueriesTreeNodeSDT aP0_QueriesTreeNodeSDT )
		{
			this.AV9QueriesTreeNodeSDT = aP0_QueriesTreeNodeSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		/// <summary>
		/// The worker instance gets its own new context, set up from this one by
		/// SetSubmitInitialConfig, and runs initialize before it is queued.
		/// </summary>
		public void executeSubmit( SdtQueriesTreeNodeSDT aP0_QueriesTreeNodeSDT ,
								 out String aP1_Json )
		{
			queriestreenodesdt_tojson objqueriestreenodesdt_tojson;
			objqueriestreenodesdt_tojson = new queriestreenodesdt_tojson();
			objqueriestreenodesdt_tojson.AV9QueriesTreeNodeSDT = aP0_QueriesTreeNodeSDT;
			objqueriestreenodesdt_tojson.AV8Json = "" ;
			objqueriestreenodesdt_tojson.context.SetSubmitInitialConfig(context);
			objqueriestreenodesdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objqueriestreenodesdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Logs any exception from the queued run under "Design" and then throws it again on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((queriestreenodesdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8Json = ((GeneXus.Utils.GxUserType)(AV9QueriesTreeNodeSDT)).ToJSonString(false);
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
		private SdtQueriesTreeNodeSDT AV9QueriesTreeNodeSDT ;
		private String AV8Json ;
	}
}
