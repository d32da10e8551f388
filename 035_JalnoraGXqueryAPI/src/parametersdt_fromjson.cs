/*
 * Fills a caller-supplied parameter object from a JSON string, changing that object in place
 * rather than returning a new one. execute parses on the calling thread. executeSubmit copies the
 * string and the object reference into a separate instance and queues the parse on the thread
 * pool, so the caller's object may be filled after executeSubmit returns.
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
	public class parametersdt_fromjson : GXProcedure
	{
		public parametersdt_fromjson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public parametersdt_fromjson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both arguments are inputs. The parsed values appear through the caller's reference to
		/// aP1_ParameterSDT, and a null object fails at the parse.
		/// </summary>
		public void execute( String aP0_Json ,
						 SdtParameterSDT aP1_ParameterSDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9ParameterSDT = aP1_ParameterSDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_Json ,
								 SdtParameterSDT aP1_ParameterSDT )
		{
			parametersdt_fromjson objparametersdt_fromjson;
			objparametersdt_fromjson = new parametersdt_fromjson();
			objparametersdt_fromjson.AV8Json = aP0_Json;
			objparametersdt_fromjson.AV9ParameterSDT = aP1_ParameterSDT;
			objparametersdt_fromjson.context.SetSubmitInitialConfig(context);
			objparametersdt_fromjson.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objparametersdt_fromjson);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((parametersdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Parses straight into the stored object, then ends the run through cleanup.
		/// </summary>
		void executePrivate( )
		{
			((GeneXus.Utils.GxUserType)(AV9ParameterSDT)).FromJSonString(AV8Json);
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

		/// <summary>
		/// Only clears the context's error code; a parse needs no other setup.
		/// </summary>
		public override void initialize( )
		{
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		/*GeneXus declarations */
		private String AV8Json ;
		private SdtParameterSDT AV9ParameterSDT ;
	}
}
