/*
 * Serializes an ExecuteQueryServiceOptionSDT structure to JSON text with ToJSonString(false). The
 * synchronous entries, execute with an out parameter and executeUdp with a return value, store the
 * argument, reset the JSON to empty, call initialize and then executePrivate. executeSubmit
 * instead hands a new instance to the thread pool and does not wait for it.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.GXquery.API
{
	public class executequeryserviceoptionsdt_tojson : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores, so IsMain is
		/// true.
		/// </summary>
		public executequeryserviceoptionsdt_tojson( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public executequeryserviceoptionsdt_tojson(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtExecuteQueryServiceOptionSDT aP0_ExecuteQueryServiceOptionSDT ,
							 out string aP1_Json )
		{
			this.AV9ExecuteQueryServiceOptionSDT = aP0_ExecuteQueryServiceOptionSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Same conversion as execute, returning the JSON as the result.
		/// </summary>
		public string executeUdp( SdtExecuteQueryServiceOptionSDT aP0_ExecuteQueryServiceOptionSDT )
		{
			this.AV9ExecuteQueryServiceOptionSDT = aP0_ExecuteQueryServiceOptionSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		/// <summary>
		/// The background instance gets the caller's submit configuration before initialize runs.
		/// </summary>
		public void executeSubmit( SdtExecuteQueryServiceOptionSDT aP0_ExecuteQueryServiceOptionSDT ,
								   out string aP1_Json )
		{
			executequeryserviceoptionsdt_tojson objexecutequeryserviceoptionsdt_tojson;
			objexecutequeryserviceoptionsdt_tojson = new executequeryserviceoptionsdt_tojson();
			objexecutequeryserviceoptionsdt_tojson.AV9ExecuteQueryServiceOptionSDT = aP0_ExecuteQueryServiceOptionSDT;
			objexecutequeryserviceoptionsdt_tojson.AV8Json = "" ;
			objexecutequeryserviceoptionsdt_tojson.context.SetSubmitInitialConfig(context);
			objexecutequeryserviceoptionsdt_tojson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objexecutequeryserviceoptionsdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Exceptions from the queued run are logged to the event log and thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((executequeryserviceoptionsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A null option structure would throw here, before cleanup runs.
			AV8Json = AV9ExecuteQueryServiceOptionSDT.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// The connection close is limited to instances that created their own context.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Json ;
		private string aP1_Json ;
		private SdtExecuteQueryServiceOptionSDT AV9ExecuteQueryServiceOptionSDT ;
	}

}
