/*
 * Serves a tablet grid of query-tree nodes for a GXquery menu, reached through a REST GET endpoint
 * or by calling the procedure directly. The service class authenticates the call, converts the
 * paging values from strings and runs the grid procedure. The grid procedure asks the node-listing
 * procedure for nodes and turns each node into a grid item, choosing the icon by node type. The
 * node-listing procedure first loads a session through the session procedure, which gets its
 * connection details from the current HTTP request, and then either browses the query tree or
 * lists queries as nodes filtered by search text. Each procedure works the same way: execute
 * stores the inputs, initialize resets the working fields, executePrivate does the work and ends
 * with cleanup, and cleanup closes connections only when the procedure created its own context.
 */
using System;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
/// <summary>
/// GXquerySDProcedures
/// </summary>

namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Procedure that returns one page of grid items. The root collection is created on each call
	/// in execute and filled by executePrivate.
	/// </summary>
	public class gxquerysdqueries_level_detail_gridtablet : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads the data stores, so IsMain is
		/// true and cleanup closes that context's connections.
		/// </summary>
		public gxquerysdqueries_level_detail_gridtablet( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		/// <summary>
		/// Nested construction shares the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public gxquerysdqueries_level_detail_gridtablet( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: it copies the inputs into fields, creates an empty result
		/// collection, resets working state with initialize, runs executePrivate and returns the
		/// filled collection.
		/// </summary>
		public void execute( string aP0_menu ,
                             string aP1_parentNodeType ,
                             string aP2_parentNodeName ,
                             string aP3_SearchText ,
                             long aP4_start ,
                             long aP5_count ,
                             int aP6_gxid ,
                             out IGxCollection aP7_GXM3RootCol )
		{
			this.AV21menu = aP0_menu;
			this.AV15parentNodeType = aP1_parentNodeType;
			this.AV11parentNodeName = aP2_parentNodeName;
			this.AV23SearchText = aP3_SearchText;
			this.AV27start = aP4_start;
			this.AV28count = aP5_count;
			this.AV26gxid = aP6_gxid;
			// The collection must exist before executePrivate runs, because the loop adds items to
			// it directly.
			this.AV30GXM3RootCol = new GxObjectCollection( context, "GXquerySDQueries_Level_Detail_GridTabletSdt.Item", "", "SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item", "Jalnora.GXquery.SD") ;
			initialize();
			executePrivate();
			aP7_GXM3RootCol=this.AV30GXM3RootCol;
		}

		/// <summary>
		/// Function-style wrapper around execute that returns the collection instead of passing it
		/// through an out parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_menu ,
                                         string aP1_parentNodeType ,
                                         string aP2_parentNodeName ,
                                         string aP3_SearchText ,
                                         long aP4_start ,
                                         long aP5_count ,
                                         int aP6_gxid )
		{
			execute(aP0_menu, aP1_parentNodeType, aP2_parentNodeName, aP3_SearchText, aP4_start, aP5_count, aP6_gxid, out aP7_GXM3RootCol);
			return AV30GXM3RootCol ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread. A fresh instance with its own context gets copies
		/// of the inputs and this context's submit configuration, and the call returns without
		/// waiting for the work to finish.
		/// </summary>
		public void executeSubmit( string aP0_menu ,
                                   string aP1_parentNodeType ,
                                   string aP2_parentNodeName ,
                                   string aP3_SearchText ,
                                   long aP4_start ,
                                   long aP5_count ,
                                   int aP6_gxid ,
                                   out IGxCollection aP7_GXM3RootCol )
		{
			gxquerysdqueries_level_detail_gridtablet objgxquerysdqueries_level_detail_gridtablet;
			objgxquerysdqueries_level_detail_gridtablet = new gxquerysdqueries_level_detail_gridtablet();
			objgxquerysdqueries_level_detail_gridtablet.AV21menu = aP0_menu;
			objgxquerysdqueries_level_detail_gridtablet.AV15parentNodeType = aP1_parentNodeType;
			objgxquerysdqueries_level_detail_gridtablet.AV11parentNodeName = aP2_parentNodeName;
			objgxquerysdqueries_level_detail_gridtablet.AV23SearchText = aP3_SearchText;
			objgxquerysdqueries_level_detail_gridtablet.AV27start = aP4_start;
			objgxquerysdqueries_level_detail_gridtablet.AV28count = aP5_count;
			objgxquerysdqueries_level_detail_gridtablet.AV26gxid = aP6_gxid;
			objgxquerysdqueries_level_detail_gridtablet.AV30GXM3RootCol = new GxObjectCollection( context, "GXquerySDQueries_Level_Detail_GridTabletSdt.Item", "", "SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item", "Jalnora.GXquery.SD") ;
			objgxquerysdqueries_level_detail_gridtablet.context.SetSubmitInitialConfig(context);
			objgxquerysdqueries_level_detail_gridtablet.initialize();
			// Queued only after the worker's fields are set and initialize has run, so
			// executePrivateCatch starts on the other thread with complete state.
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdqueries_level_detail_gridtablet);
			aP7_GXM3RootCol=this.AV30GXM3RootCol;
		}

		/// <summary>
		/// Thread-pool callback that runs the queued instance's executePrivate. Any exception is
		/// written to the event log under the given source name and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdqueries_level_detail_gridtablet)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
				throw ;
			}
		}

		/// <summary>
		/// Builds grid items from the node list. SkipCount is 1 - start, and items are built only
		/// when that value is positive. Start 0 gives 1 and fills the page. Start 1 gives 0 and
		/// start 20 gives -19, and both leave the collection empty.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV29GXV1SkipCount = (int)(-(AV27start)) ;
			AV29GXV1SkipCount = AV29GXV1SkipCount + 1;
			if ( AV29GXV1SkipCount > 0 )
			{
				// The item is created before the nodes are fetched; each loop pass fills it, adds
				// it and replaces it.
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt = new SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item(context);
				// The GXt_ field holds the out argument of the node-listing call, and its result
				// then replaces AV9nodes.
				GXt_objcol_SdtGXqueryQueriesTreeNode1 = AV9nodes;
				new gxquerysdlistnodes(context ).execute( AV21menu, AV15parentNodeType, AV11parentNodeName, AV23SearchText, out  GXt_objcol_SdtGXqueryQueriesTreeNode1) ;
				AV9nodes = GXt_objcol_SdtGXqueryQueriesTreeNode1;
				AV34GXV1 = 1;
				// The collection is indexed from 1, so the loop runs from 1 through Count
				// inclusive; an empty node list adds no items.
				while ( AV34GXV1 <= AV9nodes.Count )
				{
					AV10node = ((SdtGXqueryQueriesTreeNode)AV9nodes.Item(AV34GXV1));
					AV12nodeType = AV10node.gxTpr_Type;
					AV13nodeName = AV10node.gxTpr_Name;
					AV17nodeDescription = AV10node.gxTpr_Description;
					// Only the exact type 'Query' gets the query icon. Every other type gets the
					// folder icon. Both the themed image path and its URL form are stored.
					if ( StringUtil.StrCmp(AV10node.gxTpr_Type, "Query") == 0 )
					{
						AV14nodeIcon = context.GetImagePath( "gxquery_query_ipad", "", context.GetTheme( ));
						AV35Nodeicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_query_ipad", ""));
					}
					else
					{
						AV14nodeIcon = context.GetImagePath( "gxquery_folder_ipad", "", context.GetTheme( ));
						AV35Nodeicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_folder_ipad", ""));
					}
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodetype = AV12nodeType;
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodeicon = AV14nodeIcon;
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodeicon_gxi = AV35Nodeicon_GXI;
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodename = AV13nodeName;
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodedescription = AV17nodeDescription;
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Menu = AV21menu;
					// After adding, a new item is created so the next pass does not overwrite the
					// object the collection already holds.
					AV30GXM3RootCol.Add(AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt, 0);
					AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt = new SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item(context);
					AV34GXV1 = (int)(AV34GXV1+1);
				}
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodetype = AV12nodeType;
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodeicon = AV14nodeIcon;
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodeicon_gxi = AV35Nodeicon_GXI;
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodename = AV13nodeName;
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Nodedescription = AV17nodeDescription;
				AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt.gxTpr_Menu = AV21menu;
			}
			// Reached on both paths, including when the start value skips every item.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes database connections only when this instance owns its context,
		/// then calls exitApplication.
		/// </summary>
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

		/// <summary>
		/// Resets every working field to a new object or an empty string and clears the context
		/// error code. execute and executeSubmit both call it before executePrivate, so each run
		/// starts from this state.
		/// </summary>
		public override void initialize( )
		{
			AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt = new SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item(context);
			AV9nodes = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD");
			GXt_objcol_SdtGXqueryQueriesTreeNode1 = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD");
			AV10node = new SdtGXqueryQueriesTreeNode(context);
			AV12nodeType = "";
			AV13nodeName = "";
			AV17nodeDescription = "";
			AV14nodeIcon = "";
			AV35Nodeicon_GXI = "";
			context.Gx_err = 0;
		}

		private int AV26gxid ;
		/// <summary>
		/// Holds 1 - start as computed in executePrivate; only a positive value lets items be
		/// built.
		/// </summary>
		private int AV29GXV1SkipCount ;
		private int AV34GXV1 ;
		private long AV27start ;
		private long AV28count ;
		private string AV21menu ;
		private string AV15parentNodeType ;
		private string AV11parentNodeName ;
		private string AV23SearchText ;
		private string AV12nodeType ;
		private string AV13nodeName ;
		private string AV17nodeDescription ;
		private string AV35Nodeicon_GXI ;
		private string AV14nodeIcon ;
		/// <summary>
		/// Holder for the out argument that executeUdp passes to execute.
		/// </summary>
		private IGxCollection aP7_GXM3RootCol ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQueriesTreeNode ))]
		private IGxCollection AV9nodes ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQueriesTreeNode ))]
		private IGxCollection GXt_objcol_SdtGXqueryQueriesTreeNode1 ;
		[ObjectCollection(ItemType=typeof( SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item ))]
		private IGxCollection AV30GXM3RootCol ;
		private SdtGXqueryQueriesTreeNode AV10node ;
		private SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item AV31GXM2GXquerySDQueries_Level_Detail_GridTabletSdt ;
	}

	/// <summary>
	/// REST wrapper that exposes the grid procedure as a GET operation returning JSON. The service
	/// behavior lets calls run concurrently.
	/// </summary>
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdqueries_level_detail_gridtablet_services")]
	public class gxquerysdqueries_level_detail_gridtablet_services : GxRestService
	{
		/// <summary>
		/// Turns on integrated security, so every call goes through IsAuthenticated before any work
		/// is done.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true ;
			}
		}

		/// <summary>
		/// Reports the low integrated security level to the base service.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		/// <summary>
		/// Every query value arrives as a string. start, count and gxid are parsed with
		/// NumberUtil.Val using '.' as the decimal separator, then cast to long or int, which drops
		/// any fraction: '10.7' becomes 10.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method="GET",
			BodyStyle = WebMessageBodyStyle.Bare,ResponseFormat=WebMessageFormat.Json,
			UriTemplate="/?menu={menu}&parentNodeType={parentNodeType}&parentNodeName={parentNodeName}&SearchText={SearchText}&start={start}&count={count}&gxid={gxid}")]
		public GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface> execute( string menu ,
                                                                                                               string parentNodeType ,
                                                                                                               string parentNodeName ,
                                                                                                               string SearchText ,
                                                                                                               string start ,
                                                                                                               string count ,
                                                                                                               string gxid )
		{
			GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface> gxgenericcol = new GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface>();
			try
			{
				permissionPrefix = "";
				// If authentication or header processing fails, the method returns null without
				// running the procedure, and the finally block still runs Cleanup.
				if (!IsAuthenticated())
					return null ;
				if (!ProcessHeaders("gxquerysdqueries_level_detail_gridtablet"))
					return null ;
				// The worker shares the service context, and RunAsMain decides whether the
				// worker's cleanup closes that context's connections.
				gxquerysdqueries_level_detail_gridtablet worker = new gxquerysdqueries_level_detail_gridtablet(context);
				worker.IsMain = RunAsMain ;
				long gxc_start =(long) (NumberUtil.Val( start, "."));
				long gxc_count =(long) (NumberUtil.Val( count, "."));
				int gxc_gxid =(int) (NumberUtil.Val( gxid, "."));
				// Placeholder only; execute replaces it through the out parameter with the
				// worker's own collection.
				IGxCollection gxrResult = new GxObjectCollection();
				worker.execute(menu, parentNodeType, parentNodeName, SearchText, gxc_start, gxc_count, gxc_gxid, out gxrResult );
				worker.cleanup();
				// Wraps the item collection in the REST interface type used for the JSON output.
				gxgenericcol = new GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridTabletSdt_Item_RESTInterface>(gxrResult);
				return gxgenericcol ;
			}
			catch (Exception e)
			{
				// The exception is handed to WebException, then Cleanup runs and the method
				// returns null.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
			return null;
		}
	}

}
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Procedure that builds a GXquery session from the current GAM session and the request's
	/// connection details. Its standalone constructor also sets a default theme on the new context.
	/// </summary>
	public class gxquerysdloadsession : GXProcedure
	{
		public gxquerysdloadsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public gxquerysdloadsession( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates a fresh session object, fills it in executePrivate and returns it through the
		/// out parameter.
		/// </summary>
		public void execute( out SdtGXquerySession aP0_GXquerySession )
		{
			this.AV9GXquerySession = new SdtGXquerySession(context) ;
			initialize();
			executePrivate();
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		public SdtGXquerySession executeUdp( )
		{
			execute(out aP0_GXquerySession);
			return AV9GXquerySession ;
		}

		/// <summary>
		/// Same asynchronous pattern as the other procedures: a new instance with its own context
		/// runs on a thread-pool thread while this call returns at once.
		/// </summary>
		public void executeSubmit( out SdtGXquerySession aP0_GXquerySession )
		{
			gxquerysdloadsession objgxquerysdloadsession;
			objgxquerysdloadsession = new gxquerysdloadsession();
			objgxquerysdloadsession.AV9GXquerySession = new SdtGXquerySession(context) ;
			objgxquerysdloadsession.context.SetSubmitInitialConfig(context);
			objgxquerysdloadsession.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdloadsession);
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdloadsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
				throw ;
			}
		}

		/// <summary>
		/// Fills the session in three parts. The GAM application data string is deserialized into
		/// the session context, the GAM session token is copied, and the connection comes from the
		/// connection-information procedure.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV10Session_String = new SdtGAMSession(context).getapplicationdata();
			AV9GXquerySession.gxTpr_Sessioncontext.deserialize(AV10Session_String);
			// get also fills AV13GAMErrors through its out parameter.
			AV12GAMSession = new SdtGAMSession(context).get(out AV13GAMErrors);
			AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
			// GXt_SdtGXquery1 holds the out result of the nested call. That call shares this
			// context, so it does not close its connections.
			GXt_SdtGXquery1 = AV8GXquery;
			new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
			AV8GXquery = GXt_SdtGXquery1;
			AV9GXquerySession.gxTpr_Connection = AV8GXquery.gxTpr_Connection;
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
			AV10Session_String = "";
			AV12GAMSession = new SdtGAMSession(context);
			AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
			AV8GXquery = new SdtGXquery(context);
			GXt_SdtGXquery1 = new SdtGXquery(context);
			context.Gx_err = 0;
		}

		private string AV10Session_String ;
		private SdtGXquerySession aP0_GXquerySession ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV13GAMErrors ;
		private SdtGXquerySession AV9GXquerySession ;
		private SdtGXquery AV8GXquery ;
		private SdtGXquery GXt_SdtGXquery1 ;
		private SdtGAMSession AV12GAMSession ;
	}

}
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Procedure that returns query-tree nodes for a menu. It either browses the tree under a
	/// parent node or lists queries as nodes, optionally filtered by search text.
	/// </summary>
	public class gxquerysdlistnodes : GXProcedure
	{
		public gxquerysdlistnodes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public gxquerysdlistnodes( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Starts from a new empty node collection, so a menu other than SELECT_QUERY or
		/// RECENT_QUERIES returns no nodes.
		/// </summary>
		public void execute( string aP0_menu ,
                             string aP1_parmParentNodeType ,
                             string aP2_parmParentNodeName ,
                             string aP3_search ,
                             out IGxCollection aP4_Nodes )
		{
			this.AV24menu = aP0_menu;
			this.AV20parmParentNodeType = aP1_parmParentNodeType;
			this.AV18parmParentNodeName = aP2_parmParentNodeName;
			this.AV22search = aP3_search;
			this.AV16Nodes = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD") ;
			initialize();
			executePrivate();
			aP4_Nodes=this.AV16Nodes;
		}

		public IGxCollection executeUdp( string aP0_menu ,
                                         string aP1_parmParentNodeType ,
                                         string aP2_parmParentNodeName ,
                                         string aP3_search )
		{
			execute(aP0_menu, aP1_parmParentNodeType, aP2_parmParentNodeName, aP3_search, out aP4_Nodes);
			return AV16Nodes ;
		}

		public void executeSubmit( string aP0_menu ,
                                   string aP1_parmParentNodeType ,
                                   string aP2_parmParentNodeName ,
                                   string aP3_search ,
                                   out IGxCollection aP4_Nodes )
		{
			gxquerysdlistnodes objgxquerysdlistnodes;
			objgxquerysdlistnodes = new gxquerysdlistnodes();
			objgxquerysdlistnodes.AV24menu = aP0_menu;
			objgxquerysdlistnodes.AV20parmParentNodeType = aP1_parmParentNodeType;
			objgxquerysdlistnodes.AV18parmParentNodeName = aP2_parmParentNodeName;
			objgxquerysdlistnodes.AV22search = aP3_search;
			objgxquerysdlistnodes.AV16Nodes = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD") ;
			objgxquerysdlistnodes.context.SetSubmitInitialConfig(context);
			objgxquerysdlistnodes.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdlistnodes);
			aP4_Nodes=this.AV16Nodes;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdlistnodes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
				throw ;
			}
		}

		/// <summary>
		/// The parent type and name are copied into working fields so they can be normalized
		/// without changing the stored parameters. The session is loaded first because every branch
		/// reads queries through it.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV19parentNodeType = AV20parmParentNodeType;
			AV21parentNodeName = AV18parmParentNodeName;
			GXt_SdtGXquerySession1 = AV11GXquerySession;
			new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
			AV11GXquerySession = GXt_SdtGXquerySession1;
			if ( StringUtil.StrCmp(AV24menu, "SELECT_QUERY") == 0 )
			{
				// A search that is blank after trimming trailing spaces browses the tree. A
				// non-blank search lists all queries and filters them by name, ignoring the parent
				// node.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV22search))) )
				{
					// A blank parent type, or the literal text 'null' as a query string can send
					// it, is treated as the root.
					if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV19parentNodeType))) || ( StringUtil.StrCmp(AV19parentNodeType, "null") == 0 ) )
					{
						AV19parentNodeType = "Root";
					}
					// A parent name of 'null' becomes empty; any other name, including a blank
					// one, is passed on unchanged.
					if ( StringUtil.StrCmp(AV21parentNodeName, "null") == 0 )
					{
						AV21parentNodeName = "";
					}
					// Errors from the session call come back through AV9Errors.
					AV16Nodes = AV11GXquerySession.getqueriestree(AV19parentNodeType, AV21parentNodeName, out  AV9Errors);
					// At the root, a result with exactly one node is replaced by the contents of
					// MyQueries with an empty parent name. Zero, two or more root nodes are
					// returned as they are.
					if ( StringUtil.StrCmp(AV19parentNodeType, "Root") == 0 )
					{
						if ( AV16Nodes.Count == 1 )
						{
							AV16Nodes.Clear();
							AV16Nodes = AV11GXquerySession.getqueriestree("MyQueries", "", out  AV9Errors);
						}
					}
				}
				else
				{
					AV26Queries = AV11GXquerySession.getqueries("AllQueries", out  AV9Errors);
					/* Execute user subroutine: 'RECOLLECT_QUERIES_SELECTED' */
					S111 ();
					// returnInSub lets a subroutine end the whole procedure; when it is set,
					// cleanup runs and the method returns at once.
					if (returnInSub)
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: 'SEARCH' */
					S121 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV24menu, "RECENT_QUERIES") == 0 )
			{
				// Recent queries are always converted to nodes, and the search filter runs only
				// when the search text is non-blank.
				AV26Queries = AV11GXquerySession.getqueries("OnlyMyRecentQueries", out  AV9Errors);
				/* Execute user subroutine: 'RECOLLECT_QUERIES_SELECTED' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV22search))) )
				{
					/* Execute user subroutine: 'SEARCH' */
					S121 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Replaces the node list with one node per query, copying the name and description and
		/// setting the type to 'Query', so each such node gets the query icon in the grid.
		/// </summary>
		protected void S111( )
		{
			/* 'RECOLLECT_QUERIES_SELECTED' Routine */
			AV16Nodes.Clear();
			AV29GXV1 = 1;
			while ( AV29GXV1 <= AV26Queries.Count )
			{
				AV25Query = ((SdtGXqueryQuery)AV26Queries.Item(AV29GXV1));
				AV17Node = new SdtGXqueryQueriesTreeNode(context);
				AV17Node.gxTpr_Name = AV25Query.gxTpr_Name;
				AV17Node.gxTpr_Description = AV25Query.gxTpr_Description;
				AV17Node.gxTpr_Type = "Query";
				AV16Nodes.Add(AV17Node, 0);
				AV29GXV1 = (int)(AV29GXV1+1);
			}
		}

		/// <summary>
		/// Keeps only nodes whose name contains the search text, ignoring case; StringSearch
		/// returns 0 when the text is not found. The index advances only when a node is kept,
		/// because a removal shifts the next node into the current position. For example, names
		/// Sales, Stock and Costs with search 'st' remove Sales and keep Stock and Costs.
		/// Descriptions are not searched.
		/// </summary>
		protected void S121( )
		{
			/* 'SEARCH' Routine */
			AV23i = 1;
			while ( AV23i <= AV16Nodes.Count )
			{
				AV17Node = ((SdtGXqueryQueriesTreeNode)AV16Nodes.Item((int)(AV23i)));
				if ( StringUtil.StringSearch( StringUtil.Lower( AV17Node.gxTpr_Name), StringUtil.Lower( AV22search), 1) == 0 )
				{
					AV16Nodes.RemoveItem((int)(AV23i));
				}
				else
				{
					AV23i = (long)(AV23i+1);
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context. Nested calls from
		/// the grid procedure leave the shared context open.
		/// </summary>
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
			AV19parentNodeType = "";
			AV21parentNodeName = "";
			AV11GXquerySession = new SdtGXquerySession(context);
			GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
			AV9Errors = new GxExternalCollection( context, "SdtGXqueryError", "Jalnora.GXquery.SD");
			AV26Queries = new GxExternalCollection( context, "SdtGXqueryQuery", "Jalnora.GXquery.SD");
			AV25Query = new SdtGXqueryQuery(context);
			AV17Node = new SdtGXqueryQueriesTreeNode(context);
			context.Gx_err = 0;
		}

		private int AV29GXV1 ;
		private long AV23i ;
		private string AV24menu ;
		private string AV20parmParentNodeType ;
		private string AV18parmParentNodeName ;
		private string AV22search ;
		private string AV19parentNodeType ;
		private string AV21parentNodeName ;
		private bool returnInSub ;
		private IGxCollection aP4_Nodes ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9Errors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQuery ))]
		private IGxCollection AV26Queries ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQueriesTreeNode ))]
		private IGxCollection AV16Nodes ;
		private SdtGXquerySession AV11GXquerySession ;
		private SdtGXquerySession GXt_SdtGXquerySession1 ;
		private SdtGXqueryQuery AV25Query ;
		private SdtGXqueryQueriesTreeNode AV17Node ;
	}

}
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// Procedure that describes how to reach this server, based on the HTTP request held by the
	/// context.
	/// </summary>
	public class gxquerysdsetconnectioninformation : GXProcedure
	{
		public gxquerysdsetconnectioninformation( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public gxquerysdsetconnectioninformation( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates a fresh object, fills its connection part in executePrivate and returns it.
		/// </summary>
		public void execute( out SdtGXquery aP0_GXquery )
		{
			this.AV8GXquery = new SdtGXquery(context) ;
			initialize();
			executePrivate();
			aP0_GXquery=this.AV8GXquery;
		}

		public SdtGXquery executeUdp( )
		{
			execute(out aP0_GXquery);
			return AV8GXquery ;
		}

		public void executeSubmit( out SdtGXquery aP0_GXquery )
		{
			gxquerysdsetconnectioninformation objgxquerysdsetconnectioninformation;
			objgxquerysdsetconnectioninformation = new gxquerysdsetconnectioninformation();
			objgxquerysdsetconnectioninformation.AV8GXquery = new SdtGXquery(context) ;
			objgxquerysdsetconnectioninformation.context.SetSubmitInitialConfig(context);
			objgxquerysdsetconnectioninformation.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdsetconnectioninformation);
			aP0_GXquery=this.AV8GXquery;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdsetconnectioninformation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquerySD40U2New", e);
				throw ;
			}
		}

		/// <summary>
		/// Secure is true for any nonzero request flag. The port falls back to 80 when the request
		/// reports 0, so 0 gives 80 and 8080 stays 8080. The host is the message text for
		/// 'localhost', not a value read from the request.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8GXquery.gxTpr_Connection.gxTpr_Secure = System.Convert.ToBoolean((int)(AV24httpRequest.Secure));
			AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
			AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)((AV24httpRequest.ServerPort!=0 ? AV24httpRequest.ServerPort : 80));
			// The script path is lowercased, then every occurrence of the 'sd' message text is
			// removed. For example, if that text is 'sd', the path '/App/SD/' becomes '/app//'.
			AV8GXquery.gxTpr_Connection.gxTpr_Baseurl = StringUtil.StringReplace( StringUtil.Lower( AV24httpRequest.ScriptPath), context.GetMessage( "sd", ""), "");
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

		/// <summary>
		/// The request wrapper is built from this procedure's context, so executePrivate reads the
		/// request held by that context.
		/// </summary>
		public override void initialize( )
		{
			AV24httpRequest = new GxHttpRequest(context);
			context.Gx_err = 0;
		}

		private GxHttpRequest AV24httpRequest ;
		private SdtGXquery aP0_GXquery ;
		private SdtGXquery AV8GXquery ;
	}

}
