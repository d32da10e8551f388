/*
 * Serializes a caller-supplied GXquery object to a JSON string. execute returns the text through
 * an out parameter and executeUdp returns it directly. Both call initialize and then
 * executePrivate, which performs the conversion and then calls cleanup. executeSubmit runs the
 * same steps on a separate instance queued on the thread pool.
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
	public class gxquerysdt_tojson : GXProcedure
	{
		public gxquerysdt_tojson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public gxquerysdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output is set to an empty string before conversion and then replaced by the
		/// serializer's result; a null input object fails at the ToJSonString call.
		/// </summary>
		public void execute( SdtGXquerySDT aP0_GXquerySDT ,
						 out String aP1_Json )
		{
			this.AV9GXquerySDT = aP0_GXquerySDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtGXquerySDT aP0_GXquerySDT )
		{
			this.AV9GXquerySDT = aP0_GXquerySDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtGXquerySDT aP0_GXquerySDT ,
								 out String aP1_Json )
		{
			gxquerysdt_tojson objgxquerysdt_tojson;
			objgxquerysdt_tojson = new gxquerysdt_tojson();
			objgxquerysdt_tojson.AV9GXquerySDT = aP0_GXquerySDT;
			objgxquerysdt_tojson.AV8Json = "" ;
			objgxquerysdt_tojson.context.SetSubmitInitialConfig(context);
			objgxquerysdt_tojson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgxquerysdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxquerysdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The same false argument is used when getquerybyname and startsessionbytoken
			// serialize their service request bodies.
			AV8Json = ((GeneXus.Utils.GxUserType)(AV9GXquerySDT)).ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// Runs after the conversion; only an instance that created its own context closes
		/// connections here.
		/// </summary>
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
		private SdtGXquerySDT AV9GXquerySDT ;
		private String AV8Json ;
	}
}
