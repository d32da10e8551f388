/*
 * Builds the list of query-tree nodes for a menu, a parent node and a search text. executePrivate
 * first loads the current query session through gxquerysdloadsession. It then either asks that
 * session for one level of the queries tree, or turns a query list into nodes with S111 and
 * filters them by name with S121. Every step works on the AV16Nodes collection, which execute
 * creates before initialize and executePrivate run and hands back afterwards. A menu value other
 * than SELECT_QUERY or RECENT_QUERIES leaves that collection empty.
 */
using System;
using GeneXus.Builder;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Exceptions;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdlistnodes : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and data stores and sets IsMain, so cleanup
		/// also closes the database connections.
		/// </summary>
		public gxquerysdlistnodes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Nested entry used by other procedures: it shares the caller's context and, with IsMain
		/// false, leaves the connections open for the caller.
		/// </summary>
		public gxquerysdlistnodes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The output collection must exist before executePrivate runs, because
		/// S111, S121 and the Root fallback all clear or edit it in place.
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
			this.AV24menu = aP0_menu;
			this.AV20parmParentNodeType = aP1_parmParentNodeType;
			this.AV18parmParentNodeName = aP2_parmParentNodeName;
			this.AV22search = aP3_search;
			this.AV16Nodes = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD") ;
			initialize();
			executePrivate();
			aP4_Nodes=this.AV16Nodes;
			return AV16Nodes ;
		}

		/// <summary>
		/// Runs the work on a new instance queued on the thread pool and returns without waiting
		/// for it.
		/// </summary>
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

		/// <summary>
		/// Thread-pool callback: it writes any failure to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdlistnodes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Works on copies, so the parameters keep their passed values while the defaults below
			// rewrite the parent type and name.
			AV19parentNodeType = AV20parmParentNodeType;
			AV21parentNodeName = AV18parmParentNodeName;
			GXt_SdtGXquerySession1 = AV11GXquerySession;
			// Loads the session that the tree and query calls below run against; the temporary
			// exists because the result comes back as an out argument.
			new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
			AV11GXquerySession = GXt_SdtGXquerySession1;
			if ( StringUtil.StrCmp(AV24menu, "SELECT_QUERY") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22search)) )
				{
					// Empty, blank or the literal text null all mean the top of the tree. For
					// example, a parentNodeType of "null" becomes "Root" and a parent name of
					// "null" becomes "".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19parentNodeType)) || ( StringUtil.StrCmp(AV19parentNodeType, "null") == 0 ) )
					{
						AV19parentNodeType = "Root";
					}
					if ( StringUtil.StrCmp(AV21parentNodeName, "null") == 0 )
					{
						AV21parentNodeName = "";
					}
					AV16Nodes = AV11GXquerySession.getqueriestree(AV19parentNodeType, AV21parentNodeName, out AV9Errors);
					// When the root level holds exactly one node, that level is skipped and the
					// MyQueries level is returned in its place. With zero nodes, or two or more,
					// the list stays as returned.
					if ( ( StringUtil.StrCmp(AV19parentNodeType, "Root") == 0 ) && ( AV16Nodes.Count == 1 ) )
					{
						AV16Nodes.Clear();
						AV16Nodes = AV11GXquerySession.getqueriestree("MyQueries", "", out AV9Errors);
					}
				}
				else
				{
					// A search ignores the tree shape: every query from AllQueries becomes a flat
					// Query node, and the nodes are then filtered by name.
					AV26Queries = AV11GXquerySession.getqueries("AllQueries", out AV9Errors);
					S111 ();
					if (returnInSub) return;
					S121 ();
					if (returnInSub) return;
				}
			}
			else if ( StringUtil.StrCmp(AV24menu, "RECENT_QUERIES") == 0 )
			{
				// Recent queries are always listed flat; the name filter runs only when the search
				// text is not blank.
				AV26Queries = AV11GXquerySession.getqueries("OnlyMyRecentQueries", out AV9Errors);
				S111 ();
				if (returnInSub) return;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22search)) )
				{
					S121 ();
					if (returnInSub) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Clears AV16Nodes and adds one Query-type node for each entry of AV26Queries, copying its
		/// name and description, in the list's order (indexes start at 1).
		/// </summary>
		protected void S111( )
		{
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
		/// Keeps only the nodes whose lower-cased name contains the lower-cased search text;
		/// StringSearch returns 0 when there is no match. The index moves on only when a node is
		/// kept, because removing a node shifts the next one into the same position. Example with
		/// Sales, Costs, SalesByYear and the search sales: i=1 keeps Sales, i=2 removes Costs, i=2
		/// then keeps SalesByYear, and i=3 exceeds the Count of 2, so the loop ends.
		/// </summary>
		protected void S121( )
		{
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
		/// Connections are closed only when this procedure owns its context (IsMain); a nested call
		/// leaves them to the caller.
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
		/// Resets the working variables before each run. It does not touch the parameters or the
		/// output collection, so execute has to set those first.
		/// </summary>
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
		[ObjectCollection(ItemType=typeof( Jalnora.GXquery.SD.SdtGXqueryError ))]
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
