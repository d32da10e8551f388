/*
 * Turns an ErrorSDT structure into JSON text by calling ToJSonString(false) on it. execute and
 * executeUdp run the conversion synchronously and hand back the string; executeSubmit runs it on a
 * thread-pool thread with a separate instance.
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
	public class errorsdt_tojson : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that owns its context; cleanup closes its connections.
		/// </summary>
		public errorsdt_tojson( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Runs inside the caller's context and leaves its connections open.
		/// </summary>
		public errorsdt_tojson(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtErrorSDT aP0_ErrorSDT ,
							 out string aP1_Json )
		{
			this.AV9ErrorSDT = aP0_ErrorSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Returns the JSON directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( SdtErrorSDT aP0_ErrorSDT )
		{
			this.AV9ErrorSDT = aP0_ErrorSDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		public void executeSubmit( SdtErrorSDT aP0_ErrorSDT ,
								   out string aP1_Json )
		{
			errorsdt_tojson objerrorsdt_tojson;
			objerrorsdt_tojson = new errorsdt_tojson();
			objerrorsdt_tojson.AV9ErrorSDT = aP0_ErrorSDT;
			objerrorsdt_tojson.AV8Json = "" ;
			objerrorsdt_tojson.context.SetSubmitInitialConfig(context);
			objerrorsdt_tojson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objerrorsdt_tojson);
			aP1_Json=this.AV8Json;
		}

		/// <summary>
		/// Logs an exception from the background run under "Design", then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((errorsdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Overwrites the empty string set by the entry method; a null ErrorSDT would throw
			// here.
			AV8Json = AV9ErrorSDT.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance.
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
		private SdtErrorSDT AV9ErrorSDT ;
	}

}
