/*
 * Finds, among the root nodes of the permission tree stored in the web session, the node for a
 * given object type and name, and reports whether it was found and where. `executePrivate` first
 * asks `searchrootnodes` for the stored roots, then builds the id to match, then walks the
 * collection from position 1 and stops at the first match. `execute` copies the collection, the
 * index and the flag to its out parameters, and `executeUdp` also returns the flag.
 * `searchattributerestrictionnode` relies on the index being the 1-based position of the match.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class searchattributepermissionnode : GXProcedure {
		public searchattributepermissionnode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public searchattributepermissionnode( IGxContext context )
		{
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
			// Every run starts with a new, empty collection and zeroed outputs, so results from a
			// previous call on the same instance are not reported again.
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
			// The out values are read from this instance's own fields, not from the queued
			// instance, and they are assigned before the worker has run.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsearchattributepermissionnode);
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
			GXt_objcol_SdtgxuiTreeviewNode1 = AV13RootNodes;
			// The temporary is handed out to `searchrootnodes`, which replaces it with a
			// collection parsed from the session JSON, or an empty one when nothing is stored. The
			// result then becomes `AV13RootNodes`.
			new searchrootnodes(context ).execute( out  GXt_objcol_SdtgxuiTreeviewNode1) ;
			AV13RootNodes = GXt_objcol_SdtgxuiTreeviewNode1;
			// The name 1AllAttributes maps to one fixed node id instead of a type,name pair.
			// Otherwise, for example, type "Table" with name "Customer" gives the id
			// "Table,Customer".
			if ( StringUtil.StrCmp(AV10KBObjectNamePermission, "1AllAttributes") == 0 )
			{
				AV12NodeId = "gxplAllAttributesNode";
			}
			else
			{
				AV12NodeId = AV11KBObjectTypePermission + "," + AV10KBObjectNamePermission;
			}
			AV8Found = false;
			// Positions are 1-based. On a match the loop breaks, so `AV9i` holds the matching
			// position. With no match it ends at Count + 1, for example 4 for three roots, or 1
			// for an empty collection, and Found stays false.
			AV9i = 1;
			while ( AV9i <= AV13RootNodes.Count )
			{
				AV15TreeNode = ((SdtgxuiTreeviewNode)AV13RootNodes.Item(AV9i));
				if ( StringUtil.StrCmp(AV15TreeNode.gxTpr_Id, AV12NodeId) == 0 )
				{
					AV8Found = true;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// These only give the working fields a starting value; `AV15TreeNode` is replaced by
			// each item the loop reads.
			GXt_objcol_SdtgxuiTreeviewNode1 = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs");
			AV12NodeId = "";
			AV15TreeNode = new SdtgxuiTreeviewNode(context);
			context.Gx_err = 0;
		}

		private short AV9i ;
		private string AV11KBObjectTypePermission ;
		private string AV10KBObjectNamePermission ;
		private string AV12NodeId ;
		private bool AV8Found ;
		private IGxCollection aP2_RootNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection GXt_objcol_SdtgxuiTreeviewNode1 ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV13RootNodes ;
		private SdtgxuiTreeviewNode AV15TreeNode ;
		private short aP3_i ;
		private bool aP4_Found ;
	}

}
