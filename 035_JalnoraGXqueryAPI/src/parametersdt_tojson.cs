/*
 * Serializes a ParameterSDT structure into JSON text using ToJSonString(false). execute returns
 * the text through an out parameter and executeUdp as its return value; both reset it to empty,
 * run initialize, then executePrivate. executeSubmit queues the work on the thread pool with a
 * separate instance and does not wait for it.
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
	public class parametersdt_tojson : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it owns its context, so cleanup closes its connections.
		/// </summary>
		public parametersdt_tojson( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Runs in the caller's context without closing its connections.
		/// </summary>
		public parametersdt_tojson(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtParameterSDT aP0_ParameterSDT ,
							 out string aP1_Json )
		{
			this.AV9ParameterSDT = aP0_ParameterSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Returns the JSON directly.
		/// </summary>
		public string executeUdp( SdtParameterSDT aP0_ParameterSDT )
		{
			this.AV9ParameterSDT = aP0_ParameterSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtParameterSDT aP0_ParameterSDT ,
								   out string aP1_Json )
		{
			parametersdt_tojson objparametersdt_tojson;
			objparametersdt_tojson = new parametersdt_tojson();
			objparametersdt_tojson.AV9ParameterSDT = aP0_ParameterSDT;
			objparametersdt_tojson.AV8Json = "" ;
			objparametersdt_tojson.context.SetSubmitInitialConfig(context);
			objparametersdt_tojson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objparametersdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Logs exceptions from the background run under "Design" and throws them again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((parametersdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A null ParameterSDT would throw here before any JSON is produced.
			AV8Json = AV9ParameterSDT.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// The connection close is restricted to standalone instances.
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
		private SdtParameterSDT AV9ParameterSDT ;
	}

}
