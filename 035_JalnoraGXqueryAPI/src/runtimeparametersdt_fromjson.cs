/*
 * Loads the fields of a caller-owned runtime parameter object from a JSON string. execute parses
 * right away on the calling thread and returns nothing, since the result lives in the object the
 * caller passed. executeSubmit stores the string and the object in a separate instance and queues
 * the parse on the thread pool. On both paths initialize only resets the context's error code
 * before executePrivate runs.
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
	public class runtimeparametersdt_fromjson : GXProcedure
	{
		public runtimeparametersdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public runtimeparametersdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The caller must keep its own reference to aP1_RuntimeParameterSDT to see the parsed
		/// values; a null object fails at the parse.
		/// </summary>
		public void execute( String aP0_Json ,
						 SdtRuntimeParameterSDT aP1_RuntimeParameterSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9RuntimeParameterSDT = aP1_RuntimeParameterSDT;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The caller's object may still be unfilled when this returns, because the parse happens
		/// on a worker thread.
		/// </summary>
		public void executeSubmit( String aP0_Json ,
								 SdtRuntimeParameterSDT aP1_RuntimeParameterSDT )
		{
			runtimeparametersdt_fromjson objruntimeparametersdt_fromjson;
			objruntimeparametersdt_fromjson = new runtimeparametersdt_fromjson();
			objruntimeparametersdt_fromjson.AV8Json = aP0_Json;
			objruntimeparametersdt_fromjson.AV9RuntimeParameterSDT = aP1_RuntimeParameterSDT;
			objruntimeparametersdt_fromjson.context.SetSubmitInitialConfig(context);
			objruntimeparametersdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objruntimeparametersdt_fromjson);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((runtimeparametersdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			((GeneXus.Utils.GxUserType)(AV9RuntimeParameterSDT)).FromJSonString(AV8Json);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance built by the parameterless constructor.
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

		/*GeneXus declarations */
		private String AV8Json ;
		private SdtRuntimeParameterSDT AV9RuntimeParameterSDT ;
	}
}
