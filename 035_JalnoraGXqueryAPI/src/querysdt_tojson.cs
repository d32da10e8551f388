/*
 * Serializes a QuerySDT into a JSON string with ToJSonString(false). The string comes back through
 * the out parameter of execute, or as the return value of executeUdp. Both paths run initialize,
 * then executePrivate, which builds the string and calls cleanup, so the output is assigned only
 * after cleanup has run.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.GXquery.API

{
	public class querysdt_tojson : GXProcedure
	{
		public querysdt_tojson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public querysdt_tojson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtQuerySDT aP0_QuerySDT ,
			                 out string aP1_Json )
		{
			this.AV9QuerySDT = aP0_QuerySDT;
			// The output starts as "" so a value exists before serialization fills it.
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
		}

		public string executeUdp( SdtQuerySDT aP0_QuerySDT )
		{
			this.AV9QuerySDT = aP0_QuerySDT;
			this.AV8Json = "" ;
			initialize();
			executePrivate();
			aP1_Json=this.AV8Json;
			return AV8Json ;
		}

		/// <summary>
		/// The serialization runs on a thread-pool thread in a separate instance, and this method
		/// returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtQuerySDT aP0_QuerySDT ,
			                       out string aP1_Json )
		{
			querysdt_tojson objquerysdt_tojson;
			objquerysdt_tojson = new querysdt_tojson();
			objquerysdt_tojson.AV9QuerySDT = aP0_QuerySDT;
			objquerysdt_tojson.AV8Json = "" ;
			objquerysdt_tojson.context.SetSubmitInitialConfig(context);
			objquerysdt_tojson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objquerysdt_tojson);
			aP1_Json=this.AV8Json;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((querysdt_tojson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The string is built before cleanup, which may close this context's connections when
			// IsMain is set.
			AV8Json = AV9QuerySDT.ToJSonString(false);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the error code left by any earlier run on this context.
			context.Gx_err = 0;
		}

		private string aP1_Json ;
		private string AV8Json ;
		private SdtQuerySDT AV9QuerySDT ;
	}

}
