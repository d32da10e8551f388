/*
 * Fills an existing GXquerySDT in place from JSON text by calling FromJSonString on it. No value
 * is returned: the caller sees the result through the object it passed in. executeSubmit hands
 * that same object to a thread-pool run, so it is filled only after that background work
 * completes.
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
	public class gxquerysdt_fromjson : GXProcedure
	{
		/// <summary>
		/// Standalone constructor owning its context.
		/// </summary>
		public gxquerysdt_fromjson( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}
		/// <summary>
		/// Uses the caller's context and leaves its connections open.
		/// </summary>
		public gxquerysdt_fromjson(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// The caller must pass a non-null structure; it is changed in place.
		/// </summary>
		public void execute( string aP0_Json ,
							 SdtGXquerySDT aP1_GXquerySDT )
		{
			this.AV8Json = aP0_Json;
			this.AV9GXquerySDT = aP1_GXquerySDT;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Json ,
								   SdtGXquerySDT aP1_GXquerySDT )
		{
			gxquerysdt_fromjson objgxquerysdt_fromjson;
			objgxquerysdt_fromjson = new gxquerysdt_fromjson();
			objgxquerysdt_fromjson.AV8Json = aP0_Json;
			objgxquerysdt_fromjson.AV9GXquerySDT = aP1_GXquerySDT;
			objgxquerysdt_fromjson.context.SetSubmitInitialConfig(context);
			objgxquerysdt_fromjson.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgxquerysdt_fromjson);
		}

		/// <summary>
		/// Logs exceptions from the background run under "Design" and throws them again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdt_fromjson)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Parses the JSON into the passed object, so the caller's reference reflects the new
			// content.
			AV9GXquerySDT.FromJSonString(AV8Json);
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
		private SdtGXquerySDT AV9GXquerySDT ;
	}

}
