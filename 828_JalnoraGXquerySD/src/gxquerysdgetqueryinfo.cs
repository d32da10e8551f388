/*
 * Looks up information about a named query. It loads the current query session through
 * gxquerysdloadsession, attaches that session and the name to a query object, and returns what
 * that object's getinformation call produces. execute runs the work synchronously on the caller's
 * thread, executeUdp wraps it as a function, and executeSubmit queues a separate instance on the
 * thread pool. initialize must run before executePrivate, because it creates the session,
 * temporary and query objects that executePrivate fills.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Svc;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdgetqueryinfo : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and data stores, and IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public gxquerysdgetqueryinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested call: shares the caller's context, and IsMain false leaves its connections open
		/// for the caller.
		/// </summary>
		public gxquerysdgetqueryinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_QueryName ,
							 out SdtGXqueryQueryInfo aP1_GXqueryQueryInfo )
		{
			this.AV26QueryName = aP0_QueryName;
			// An empty info object is created first so the out argument has a value even before
			// executePrivate replaces it.
			this.AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryQueryInfo=this.AV24GXqueryQueryInfo;
		}

		public SdtGXqueryQueryInfo executeUdp( string aP0_QueryName )
		{
			// The out argument only lands in a field; the result is read back from
			// AV24GXqueryQueryInfo, which executePrivate has already set.
			execute(aP0_QueryName, out aP1_GXqueryQueryInfo);
			return AV24GXqueryQueryInfo ;
		}

		public void executeSubmit( string aP0_QueryName ,
								   out SdtGXqueryQueryInfo aP1_GXqueryQueryInfo )
		{
			gxquerysdgetqueryinfo objgxquerysdgetqueryinfo;
			objgxquerysdgetqueryinfo = new gxquerysdgetqueryinfo();
			objgxquerysdgetqueryinfo.AV26QueryName = aP0_QueryName;
			objgxquerysdgetqueryinfo.AV24GXqueryQueryInfo = new SdtGXqueryQueryInfo(context) ;
			objgxquerysdgetqueryinfo.context.SetSubmitInitialConfig(context);
			objgxquerysdgetqueryinfo.initialize();
			// The queued instance works on its own fields and context, so the out value below is
			// this instance's AV24GXqueryQueryInfo rather than the background result.
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),objgxquerysdgetqueryinfo);
			aP1_GXqueryQueryInfo=this.AV24GXqueryQueryInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdgetqueryinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The loader shares this context, so its cleanup leaves the connections open; its
			// session arrives through the GXt_ temporary before being copied.
			new gxquerysdloadsession(context ).execute(out  GXt_SdtGXquerySession1) ;
			this.AV11GXquerySession = GXt_SdtGXquerySession1;
			AV30GXqueryQuery.gxTpr_Name = AV26QueryName;
			AV30GXqueryQuery.gxTpr_Session = AV11GXquerySession;
			// getinformation replaces the empty info object created in execute and writes its
			// errors into AV9Errors.
			AV24GXqueryQueryInfo = AV30GXqueryQuery.getinformation( out  AV9Errors) ;
			cleanup();
		}

		public override void cleanup( )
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
			AV11GXquerySession = new SdtGXquerySession(context);
			GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
			AV30GXqueryQuery = new SdtGXqueryQuery(context);
			AV9Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
			context.Gx_err = 0;
		}

		private SdtGXqueryQueryInfo aP1_GXqueryQueryInfo ;
		private string AV26QueryName ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9Errors ;
		private SdtGXqueryQueryInfo AV24GXqueryQueryInfo ;
		private SdtGXquerySession AV11GXquerySession ;
		private SdtGXquerySession GXt_SdtGXquerySession1 ;
		private SdtGXqueryQuery AV30GXqueryQuery ;
	}

}
