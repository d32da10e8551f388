/*
 * Builds the child nodes of one node in a queries tree, chosen by the parent node's type and name.
 * executePrivate first resolves the GeneXus context from the query context. If no knowledge base
 * is selected, it adds no nodes and returns only an error collection built from code 9002. A Root
 * parent yields a Queries node, plus a Shared queries node when at least one owner of shared
 * queries is found. Other parents load the design model and add nodes either per owner
 * (AddUserNodes) or per visible object of two specific types (ProcessKbObjects). Nodes and errors
 * come back in AV21Nodes and AV36GXqueryErrors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Metadata;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class getqueriestreebyparent : GXProcedure
	{
		public getqueriestreebyparent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getqueriestreebyparent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
							 string aP1_ParentNodeType ,
							 string aP2_ParentNodeName ,
							 out IGxCollection aP3_Nodes ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV15GXqueryContext = aP0_GXqueryContext;
			this.AV25ParentNodeType = aP1_ParentNodeType;
			this.AV24ParentNodeName = aP2_ParentNodeName;
			this.AV21Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
			this.AV36GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_Nodes=this.AV21Nodes;
			aP4_GXqueryErrors=this.AV36GXqueryErrors;
		}

		/// <summary>
		/// Unlike execute, executeUdp returns the error collection and hands the nodes back through
		/// the out parameter.
		/// </summary>
		public IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
										 string aP1_ParentNodeType ,
										 string aP2_ParentNodeName ,
										 out IGxCollection aP3_Nodes )
		{
			this.AV15GXqueryContext = aP0_GXqueryContext;
			this.AV25ParentNodeType = aP1_ParentNodeType;
			this.AV24ParentNodeName = aP2_ParentNodeName;
			this.AV21Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
			this.AV36GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_Nodes=this.AV21Nodes;
			aP4_GXqueryErrors=this.AV36GXqueryErrors;
			return AV36GXqueryErrors ;
		}

		public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
								   string aP1_ParentNodeType ,
								   string aP2_ParentNodeName ,
								   out IGxCollection aP3_Nodes ,
								   out IGxCollection aP4_GXqueryErrors )
		{
			getqueriestreebyparent objgetqueriestreebyparent;
			objgetqueriestreebyparent = new getqueriestreebyparent();
			objgetqueriestreebyparent.AV15GXqueryContext = aP0_GXqueryContext;
			objgetqueriestreebyparent.AV25ParentNodeType = aP1_ParentNodeType;
			objgetqueriestreebyparent.AV24ParentNodeName = aP2_ParentNodeName;
			objgetqueriestreebyparent.AV21Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
			objgetqueriestreebyparent.AV36GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetqueriestreebyparent.context.SetSubmitInitialConfig(context);
			objgetqueriestreebyparent.initialize();
         // The worker instance gets its own new collections and the caller's submit configuration,
         // then runs on a thread-pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objgetqueriestreebyparent));
			aP3_Nodes=this.AV21Nodes;
			aP4_GXqueryErrors=this.AV36GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getqueriestreebyparent)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The node collection is recreated here, so nodes are built fresh even though every
			// entry point already created one.
			this.AV21Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
			// Every sharing lookup and permission check below uses this meta id.
			AV20MetaId = AV15GXqueryContext.gxTpr_Currentmetaid;
			new getgxcontextwithgxquerycontext(context ).execute( AV15GXqueryContext, out  AV11GXContext) ;
			if ( AV11GXContext.gxTpr_Kbselected )
			{
				if ( StringUtil.StrCmp(AV25ParentNodeType, "Root") == 0 )
				{
					AV39QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
					AV39QueriesTreeNode.gxTpr_Type = "MyQueries";
					AV39QueriesTreeNode.gxTpr_Name = context.GetMessage( "Queries", "");
					AV39QueriesTreeNode.gxTpr_Description = context.GetMessage( "Queries", "");
					AV21Nodes.Add(AV39QueriesTreeNode, 0);
					// An empty owner GUID is used here only to learn whether any owners of shared
					// queries exist. The error output of that call replaces AV36GXqueryErrors,
					// which is the collection the caller receives.
					AV38OwnerGUID = "";
					new getsharedqueriesforuser(context ).execute( AV20MetaId, AV38OwnerGUID, out  GxKBObjects, out  AV37OwnerGUIDs, out  AV36GXqueryErrors) ;
					// With a count of zero, no Shared queries node is added and Root yields only
					// the Queries node.
					if ( AV37OwnerGUIDs.Count > 0 )
					{
						AV39QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
						AV39QueriesTreeNode.gxTpr_Type = "SharedQueries";
						AV39QueriesTreeNode.gxTpr_Name = context.GetMessage( "Shared queries", "");
						AV39QueriesTreeNode.gxTpr_Description = context.GetMessage( "Shared queries", "");
						AV21Nodes.Add(AV39QueriesTreeNode, 0);
					}
				}
				else
				{
					// Every non-Root parent loads the design model, because the folder lookup, the
					// permission check and the node conversion all take it.
					GXt_SdtGxKBModel1 = AV8DesignModel;
					new getdesignmodel(context ).execute(  AV15GXqueryContext.gxTpr_Currentmetaid, AV11GXContext, out  GXt_SdtGxKBModel1) ;
					AV8DesignModel = GXt_SdtGxKBModel1;
					GXt_char2 = AV28TranslationType;
					new gettranslationtype(context ).execute(  AV15GXqueryContext.gxTpr_Currentmetaid, AV11GXContext, out  GXt_char2) ;
					AV28TranslationType = GXt_char2;
					// The root folder's name is the start folder for MyQueries, and it is also
					// passed into every node conversion.
					AV18KBRootFolderName = AV8DesignModel.getroot().gxTpr_Name;
					// For a SharedQueries parent, owners are listed with an empty owner GUID and
					// AddUserNodes adds one node per owner; GxKBObjects is not walked on this
					// path.
					if ( StringUtil.StrCmp(AV25ParentNodeType, "SharedQueries") == 0 )
					{
						AV38OwnerGUID = "";
						new getsharedqueriesforuser(context ).execute( AV20MetaId, AV38OwnerGUID, out  GxKBObjects, out  AV37OwnerGUIDs, out  AV36GXqueryErrors) ;
						AddUserNodes( ) ;
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(AV25ParentNodeType, "User") == 0 )
					{
						// For a User parent, the parent node's name is taken as the owner GUID,
						// and the objects shared by that owner are processed.
						AV38OwnerGUID = AV24ParentNodeName;
						new getsharedqueriesforuser(context ).execute( AV20MetaId, AV38OwnerGUID, out  GxKBObjects, out  AV37OwnerGUIDs, out  AV36GXqueryErrors) ;
						ProcessKbObjects( ) ;
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						// Example: a MyQueries parent looks up the folder named by the model root,
						// while a parent of any other type named "X" looks up "X".
						if ( StringUtil.StrCmp(AV25ParentNodeType, "MyQueries") == 0 )
						{
							AV22ObjectName = AV18KBRootFolderName;
						}
						else
						{
							AV22ObjectName = AV24ParentNodeName;
						}
						// The folder is found by a fixed type identifier together with the chosen
						// name, and its key selects the children that ProcessKbObjects walks.
						AV27Root = AV8DesignModel.getbytypename("00000000-0000-0000-0000-000000000008", AV22ObjectName);
						GxKBObjects = AV8DesignModel.getchildren(AV27Root.gxTpr_Key);
						ProcessKbObjects( ) ;
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			else
			{
				GXt_objcol_SdtGXqueryError3 = AV36GXqueryErrors;
				// Without a selected knowledge base, the nodes stay empty and only the errors
				// built from code 9002 are returned.
				new makegxqueryerrors0(context ).execute(  9002, out  GXt_objcol_SdtGXqueryError3) ;
				AV36GXqueryErrors = GXt_objcol_SdtGXqueryError3;
			}
			cleanup();
		}

		/// <summary>
		/// ProcessKbObjects skips objects whose type matches neither of the two identifiers below.
		/// Visibility for the rest depends on the parent type: MyQueries requires ownership or no
		/// owner, and SharedQueries accepts everything the sharing lookup returned. Any other
		/// parent, including User and folder nodes, also accepts objects for which View permission
		/// is held.
		/// </summary>
		protected void ProcessKbObjects( )
		{
			// The index is 1-based and runs from 1 to Count inclusive, so an empty collection
			// skips the loop.
			AV42GXV1 = 1;
			while ( AV42GXV1 <= GxKBObjects.Count )
			{
				GxKbObject = ((SdtGxKBObject)GxKBObjects.Item(AV42GXV1));
				if ( ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 ) || ( StringUtil.StrCmp(GxKbObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV25ParentNodeType, "MyQueries") == 0 )
					{
						GXt_boolean4 = AV29Visible;
						new isownerorhasnoowner(context ).execute( AV20MetaId, GxKbObject.gxTpr_Type, GxKbObject.gxTpr_Name, out  GXt_boolean4) ;
						AV29Visible = GXt_boolean4;
					}
					else if ( StringUtil.StrCmp(AV25ParentNodeType, "SharedQueries") == 0 )
					{
						AV29Visible = true;
					}
					else
					{
						GXt_boolean4 = AV29Visible;
						new isownerorhasnoownerorhaspermission(context ).execute( AV20MetaId, AV8DesignModel, GxKbObject.gxTpr_Type, GxKbObject.gxTpr_Name, "View", out  GXt_boolean4) ;
						AV29Visible = GXt_boolean4;
					}
					if ( AV29Visible )
					{
						// Each visible object is converted to a tree node using the design model,
						// both contexts and the root folder name.
						new gxkbobjecttoqueriestreenode(context ).execute( AV8DesignModel, AV15GXqueryContext, AV11GXContext, true, AV18KBRootFolderName, GxKbObject, out  AV39QueriesTreeNode) ;
						AV21Nodes.Add(AV39QueriesTreeNode, 0);
					}
				}
				AV42GXV1 = (int)(AV42GXV1+1);
			}
		}

		/// <summary>
		/// AddUserNodes adds one node per owner GUID, in collection order, each built by
		/// usertoqueriestreenode; an empty owner list adds nothing.
		/// </summary>
		protected void AddUserNodes( )
		{
			AV43GXV2 = 1;
			while ( AV43GXV2 <= AV37OwnerGUIDs.Count )
			{
				AV38OwnerGUID = AV37OwnerGUIDs.GetString(AV43GXV2);
				GXt_SdtGXQueryQueriesTreeNode5 = AV39QueriesTreeNode;
				new usertoqueriestreenode(context ).execute( AV38OwnerGUID, out  GXt_SdtGXQueryQueriesTreeNode5) ;
				AV39QueriesTreeNode = GXt_SdtGXQueryQueriesTreeNode5;
				AV21Nodes.Add(AV39QueriesTreeNode, 0);
				AV43GXV2 = (int)(AV43GXV2+1);
			}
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
		/// initialize creates fresh working objects and clears the strings before each run. The
		/// node and error collections are set by the entry points instead.
		/// </summary>
		public override void initialize( )
		{
			AV20MetaId = "";
			AV11GXContext = new SdtGxContext(context);
			AV39QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
			AV38OwnerGUID = "";
			GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
			AV37OwnerGUIDs = new GxSimpleCollection();
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV28TranslationType = "";
			GXt_char2 = "";
			AV18KBRootFolderName = "";
			AV22ObjectName = "";
			AV27Root = new SdtGxKBObject(context);
			GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GxKbObject = new SdtGxKBObject(context);
			GXt_SdtGXQueryQueriesTreeNode5 = new SdtGXQueryQueriesTreeNode(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// These are the loop indexes for ProcessKbObjects and AddUserNodes.
		/// </summary>
		private int AV42GXV1 ;
		private int AV43GXV2 ;
		private string AV25ParentNodeType ;
		private string AV24ParentNodeName ;
		private string AV20MetaId ;
		private string AV38OwnerGUID ;
		private string AV28TranslationType ;
		private string GXt_char2 ;
		private string AV18KBRootFolderName ;
		private string AV22ObjectName ;
		private bool returnInSub ;
		private bool AV29Visible ;
		private bool GXt_boolean4 ;
		private IGxCollection aP3_Nodes ;
		private IGxCollection aP4_GXqueryErrors ;
		/// <summary>
		/// Owner GUIDs returned by getsharedqueriesforuser; the Root branch reads their count and
		/// AddUserNodes walks them.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV37OwnerGUIDs ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection GxKBObjects ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV36GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError3 ;
		[ObjectCollection(ItemType=typeof( SdtGXQueryQueriesTreeNode ))]
		private IGxCollection AV21Nodes ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject AV27Root ;
		private SdtGxKBObject GxKbObject ;
		private SdtGxContext AV11GXContext ;
		private SdtGXqueryContext AV15GXqueryContext ;
		private SdtGXQueryQueriesTreeNode AV39QueriesTreeNode ;
		private SdtGXQueryQueriesTreeNode GXt_SdtGXQueryQueriesTreeNode5 ;
	}

}
