/*
 * Looks for a permission's node among the tree's root nodes. It fetches the root nodes through
 * searchrootnodes and builds the node id the same way newtreenodepermission does:
 * "gxplAllAttributesNode" for the name "1AllAttributes", otherwise "type,name". It then scans the
 * collection for a node with that id. It hands back the root collection, the position where the
 * scan stopped and whether a match was found; executeUdp returns the found flag and passes the
 * rest through out parameters. Every entry point stores its inputs, calls initialize and then runs
 * executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class searchattributepermissionnode : GXProcedure
	{
		public searchattributepermissionnode( )
		{
			// Standalone use: this instance owns its context, so cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public searchattributepermissionnode(IGxContext context )
		{
			// Nested use: the caller's context is shared and stays open after cleanup.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_KBObjectTypePermission ,
							 string aP1_KBObjectNamePermission ,
							 out IGxCollection aP2_RootNodes ,
							 out short aP3_i ,
							 out bool aP4_Found )
		{
			this.AV11KBObjectTypePermission = aP0_KBObjectTypePermission;
			this.AV10KBObjectNamePermission = aP1_KBObjectNamePermission;
			// The out collection starts empty, and executePrivate replaces it with the result of
			// searchrootnodes.
			this.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			this.AV9i = 0 ;
			this.AV8Found = false ;
			initialize();
			executePrivate();
			aP2_RootNodes=this.AV13RootNodes;
			aP3_i=this.AV9i;
			aP4_Found=this.AV8Found;
		}

		public bool executeUdp( string aP0_KBObjectTypePermission ,
								string aP1_KBObjectNamePermission ,
								out IGxCollection aP2_RootNodes ,
								out short aP3_i )
		{
			this.AV11KBObjectTypePermission = aP0_KBObjectTypePermission;
			this.AV10KBObjectNamePermission = aP1_KBObjectNamePermission;
			this.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			this.AV9i = 0 ;
			this.AV8Found = false ;
			initialize();
			executePrivate();
			aP2_RootNodes=this.AV13RootNodes;
			aP3_i=this.AV9i;
			aP4_Found=this.AV8Found;
			return AV8Found ;
		}

		public void executeSubmit( string aP0_KBObjectTypePermission ,
								   string aP1_KBObjectNamePermission ,
								   out IGxCollection aP2_RootNodes ,
								   out short aP3_i ,
								   out bool aP4_Found )
		{
			searchattributepermissionnode objsearchattributepermissionnode;
			objsearchattributepermissionnode = new searchattributepermissionnode();
			objsearchattributepermissionnode.AV11KBObjectTypePermission = aP0_KBObjectTypePermission;
			objsearchattributepermissionnode.AV10KBObjectNamePermission = aP1_KBObjectNamePermission;
			objsearchattributepermissionnode.AV13RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			objsearchattributepermissionnode.AV9i = 0 ;
			objsearchattributepermissionnode.AV8Found = false ;
			objsearchattributepermissionnode.context.SetSubmitInitialConfig(context);
			objsearchattributepermissionnode.initialize();
			// The search runs on a pool thread in a separate instance. The out values are read
			// from this instance at once, so they are its initial values, not the search result.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objsearchattributepermissionnode);
			aP2_RootNodes=this.AV13RootNodes;
			aP3_i=this.AV9i;
			aP4_Found=this.AV8Found;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((searchattributepermissionnode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas */
			GXt_objcol_SdtgxuiTreeviewNode1 = AV13RootNodes;
			// The root nodes are fetched again on every call rather than passed in by the caller.
			new GeneXus.Programs.searchrootnodes(context ).execute( out  GXt_objcol_SdtgxuiTreeviewNode1) ;
			AV13RootNodes = GXt_objcol_SdtgxuiTreeviewNode1;
			if ( StringUtil.StrCmp(AV10KBObjectNamePermission, "1AllAttributes") == 0 )
			{
				// Only the name is checked, so any type paired with "1AllAttributes" searches for
				// the special id.
				AV12NodeId = "gxplAllAttributesNode";
			}
			else
			{
				// For example, type "T" and name "Customer" search for the id "T,Customer".
				AV12NodeId = AV11KBObjectTypePermission + "," + AV10KBObjectNamePermission;
			}
			// Found is reset before the scan so that a miss reports false.
			AV8Found = false;
			// Item is addressed from 1 through Count inclusive here, so the scan starts at 1.
			AV9i = 1;
			while ( AV9i <= AV13RootNodes.Count )
			{
				// For example, with 3 roots and a match at the second, the loop stops with i = 2
				// and Found true. With no match it ends with i = Count + 1 (4) and Found false.
				// With an empty collection it ends with i = 1 and Found false. So callers must
				// check Found before using i.
				AV15TreeNode = ((SdtgxuiTreeviewNode)AV13RootNodes.Item(AV9i));
				if ( StringUtil.StrCmp(AV15TreeNode.gxTpr_Id, AV12NodeId) == 0 )
				{
					AV8Found = true;
					// Breaking here leaves i on the matching position instead of advancing it.
					if (true) break;
				}
				AV9i = (short)(AV9i+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			// This holder receives the collection from searchrootnodes before it is copied into
			// the result field.
			GXt_objcol_SdtgxuiTreeviewNode1 = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			AV12NodeId = "";
			AV15TreeNode = new SdtgxuiTreeviewNode(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9i ;
		private string AV11KBObjectTypePermission ;
		private string AV10KBObjectNamePermission ;
		private string AV12NodeId ;
		private bool AV8Found ;
		private IGxCollection aP2_RootNodes ;
		private short aP3_i ;
		private bool aP4_Found ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV13RootNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection GXt_objcol_SdtgxuiTreeviewNode1 ;
		private SdtgxuiTreeviewNode AV15TreeNode ;
	}

}
