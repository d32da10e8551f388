/*
 * Finds, under the permission node for a given object type and name, the restriction entry for one
 * attribute. `executePrivate` first calls `searchattributepermissionnode`, which also loads the
 * root collection from the session. If that permission node exists, its first child is taken as
 * the restrictions node, and that node's children are scanned for the id type,name,attribute. The
 * outputs are the roots, the restrictions node, the position of the match among the restrictions
 * children and a found flag; `executeUdp` also returns the flag.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class searchattributerestrictionnode : GXProcedure {
		public searchattributerestrictionnode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public searchattributerestrictionnode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_KBObjectTypePermission ,
							 string aP1_KBObjectNamePermission ,
							 string aP2_AttNameRestriction ,
							 out IGxCollection aP3_RootNodes ,
							 out SdtgxuiTreeviewNode aP4_RestrictionsNode ,
							 out short aP5_i ,
							 out bool aP6_Found )
		{
			this.AV13KBObjectTypePermission = aP0_KBObjectTypePermission;
			this.AV12KBObjectNamePermission = aP1_KBObjectNamePermission;
			this.AV8AttNameRestriction = aP2_AttNameRestriction;
			// If the permission node is missing, the restrictions node stays this empty instance.
			// In that case `AV21i` keeps the past-the-end index that the permission search left
			// behind.
			this.AV16RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			this.AV15RestrictionsNode = new SdtgxuiTreeviewNode(context) ;
			this.AV21i = 0 ;
			this.AV10Found = false ;
			initialize();
			executePrivate();
			aP3_RootNodes=this.AV16RootNodes;
			aP4_RestrictionsNode=this.AV15RestrictionsNode;
			aP5_i=this.AV21i;
			aP6_Found=this.AV10Found;
		}

		public bool executeUdp( string aP0_KBObjectTypePermission ,
								string aP1_KBObjectNamePermission ,
								string aP2_AttNameRestriction ,
								out IGxCollection aP3_RootNodes ,
								out SdtgxuiTreeviewNode aP4_RestrictionsNode ,
								out short aP5_i )
		{
			this.AV13KBObjectTypePermission = aP0_KBObjectTypePermission;
			this.AV12KBObjectNamePermission = aP1_KBObjectNamePermission;
			this.AV8AttNameRestriction = aP2_AttNameRestriction;
			this.AV16RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			this.AV15RestrictionsNode = new SdtgxuiTreeviewNode(context) ;
			this.AV21i = 0 ;
			this.AV10Found = false ;
			initialize();
			executePrivate();
			aP3_RootNodes=this.AV16RootNodes;
			aP4_RestrictionsNode=this.AV15RestrictionsNode;
			aP5_i=this.AV21i;
			aP6_Found=this.AV10Found;
			return AV10Found ;
		}

		public void executeSubmit( string aP0_KBObjectTypePermission ,
								   string aP1_KBObjectNamePermission ,
								   string aP2_AttNameRestriction ,
								   out IGxCollection aP3_RootNodes ,
								   out SdtgxuiTreeviewNode aP4_RestrictionsNode ,
								   out short aP5_i ,
								   out bool aP6_Found )
		{
			searchattributerestrictionnode objsearchattributerestrictionnode;
			objsearchattributerestrictionnode = new searchattributerestrictionnode();
			objsearchattributerestrictionnode.AV13KBObjectTypePermission = aP0_KBObjectTypePermission;
			objsearchattributerestrictionnode.AV12KBObjectNamePermission = aP1_KBObjectNamePermission;
			objsearchattributerestrictionnode.AV8AttNameRestriction = aP2_AttNameRestriction;
			objsearchattributerestrictionnode.AV16RootNodes = new GxObjectCollection( context, "gxuiTreeviewNode", "gxui", "SdtgxuiTreeviewNode", "GeneXus.Programs") ;
			objsearchattributerestrictionnode.AV15RestrictionsNode = new SdtgxuiTreeviewNode(context) ;
			objsearchattributerestrictionnode.AV21i = 0 ;
			objsearchattributerestrictionnode.AV10Found = false ;
			objsearchattributerestrictionnode.context.SetSubmitInitialConfig(context);
			objsearchattributerestrictionnode.initialize();
			// As in the other procedures, the queued instance works on its own fields, and the out
			// values below are taken from this instance.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsearchattributerestrictionnode);
			aP3_RootNodes=this.AV16RootNodes;
			aP4_RestrictionsNode=this.AV15RestrictionsNode;
			aP5_i=this.AV21i;
			aP6_Found=this.AV10Found;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((searchattributerestrictionnode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_boolean1 = AV10Found;
			// `AV16RootNodes` and `AV21i` are filled by the permission search. `AV21i` comes back
			// as the 1-based position of the permission node among the roots, and the next step
			// uses it to pick that node.
			new searchattributepermissionnode(context ).execute( AV13KBObjectTypePermission, AV12KBObjectNamePermission, out  AV16RootNodes, out  AV21i, out  GXt_boolean1) ;
			AV10Found = GXt_boolean1;
			if ( AV10Found )
			{
				AV19PermissionNode = ((SdtgxuiTreeviewNode)AV16RootNodes.Item(AV21i));
				// The first child of the permission node is always taken as the restrictions
				// container, so the tree has to keep that child in first place.
				AV15RestrictionsNode = ((SdtgxuiTreeviewNode)AV19PermissionNode.gxTpr_Children.Item(1));
				// For example, type "Table", name "Customer" and attribute "Name" give
				// "Table,Customer,Name". Unlike the permission search, 1AllAttributes gets no
				// special id here.
				AV14NodeId = AV13KBObjectTypePermission + "," + AV12KBObjectNamePermission + "," + AV8AttNameRestriction;
				// Found and the index are reused: from here on they describe the search within the
				// restrictions children, not the permission search.
				AV10Found = false;
				AV21i = 1;
				// This is the same 1-based scan as before: a hit leaves `AV21i` at the child's
				// position, and a miss leaves it at Count + 1.
				while ( AV21i <= AV15RestrictionsNode.gxTpr_Children.Count )
				{
					AV17TreeNode = ((SdtgxuiTreeviewNode)AV15RestrictionsNode.gxTpr_Children.Item(AV21i));
					if ( StringUtil.StrCmp(AV17TreeNode.gxTpr_Id, AV14NodeId) == 0 )
					{
						AV10Found = true;
						if (true) break;
					}
					AV21i = (short)(AV21i+1);
				}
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
			// These are placeholders only; the permission node and the tree node are overwritten
			// before they are read.
			AV19PermissionNode = new SdtgxuiTreeviewNode(context);
			AV14NodeId = "";
			AV17TreeNode = new SdtgxuiTreeviewNode(context);
			context.Gx_err = 0;
		}

		private short AV21i ;
		private string AV13KBObjectTypePermission ;
		private string AV12KBObjectNamePermission ;
		private string AV8AttNameRestriction ;
		private string AV14NodeId ;
		private bool AV10Found ;
		private bool GXt_boolean1 ;
		private IGxCollection aP3_RootNodes ;
		[ObjectCollection(ItemType=typeof( SdtgxuiTreeviewNode ))]
		private IGxCollection AV16RootNodes ;
		private SdtgxuiTreeviewNode AV19PermissionNode ;
		private SdtgxuiTreeviewNode aP4_RestrictionsNode ;
		private SdtgxuiTreeviewNode AV15RestrictionsNode ;
		private short aP5_i ;
		private SdtgxuiTreeviewNode AV17TreeNode ;
		private bool aP6_Found ;
	}

}
