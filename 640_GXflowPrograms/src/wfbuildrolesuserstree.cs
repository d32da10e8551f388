/*
 * Builds the node list for a roles and users tree from the UsrSH value, a GXflow filter, an order
 * and a sort mode. With sort "CATEG" it returns a single expanded root node whose children are
 * roles. With any other sort it returns users as a flat list at the top level. The filter's role
 * assign mode, DELEGATE or COLLABORATE, picks which list procedure supplies the roles or users;
 * for roles, whether a work item id is set also counts. Each role or user node gets an id made of
 * a GXFLOW_ROLE: or GXFLOW_USER: prefix followed by the role or user id.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
/*
				   File: GXflow.Programs.wfbuildrolesuserstree
			Description: Build roles, users tree
*/
namespace GXflow.Programs{
	public class wfbuildrolesuserstree : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		public wfbuildrolesuserstree( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public wfbuildrolesuserstree( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UsrSH ,
							 SdtWFSDTFilter aP1_filter ,
							 string aP2_order ,
							 string aP3_sort ,
							 out GXBaseCollection<SdtTreeNodeCollection_TreeNode> aP4_treeNodeCollectionData )
		{
			this.AV11UsrSH = aP0_UsrSH;
			this.AV8filter = aP1_filter;
			this.AV9order = aP2_order;
			this.AV13sort = aP3_sort;
			this.AV10treeNodeCollectionData = new GXBaseCollection<SdtTreeNodeCollection_TreeNode>( context, "TreeNode", "GXflow_Stable") ;
			initialize();
			ExecutePrivate();
			aP4_treeNodeCollectionData=this.AV10treeNodeCollectionData;
		}

		public GXBaseCollection<SdtTreeNodeCollection_TreeNode> executeUdp( string aP0_UsrSH ,
																			SdtWFSDTFilter aP1_filter ,
																			string aP2_order ,
																			string aP3_sort )
		{
			execute(aP0_UsrSH, aP1_filter, aP2_order, aP3_sort, out aP4_treeNodeCollectionData);
			return AV10treeNodeCollectionData ;
		}

		public void executeSubmit( string aP0_UsrSH ,
								   SdtWFSDTFilter aP1_filter ,
								   string aP2_order ,
								   string aP3_sort ,
								   out GXBaseCollection<SdtTreeNodeCollection_TreeNode> aP4_treeNodeCollectionData )
		{
			this.AV11UsrSH = aP0_UsrSH;
			this.AV8filter = aP1_filter;
			this.AV9order = aP2_order;
			this.AV13sort = aP3_sort;
			this.AV10treeNodeCollectionData = new GXBaseCollection<SdtTreeNodeCollection_TreeNode>( context, "TreeNode", "GXflow_Stable") ;
			SubmitImpl();
			aP4_treeNodeCollectionData=this.AV10treeNodeCollectionData;
		}

		protected override void ExecutePrivate( )
		{
			// Starts from an empty collection, so every node in the output is added by this run.
			AV10treeNodeCollectionData.Clear();
			AV21workitemId = AV8filter.gxTpr_Workitemid;
			AV22assignMode = AV8filter.gxTpr_Roleassignmode;
			// Only an exact match on "CATEG" gives the role tree; any other value, including an
			// empty one, gives the flat user list.
			if ( StringUtil.StrCmp(AV13sort, "CATEG") == 0 )
			{
				AV12root = new SdtTreeNodeCollection_TreeNode(context);
				// The root has id "OM" and a localized name, is expanded, and is the only
				// top-level node in this mode.
				AV12root.gxTpr_Id = "OM";
				AV12root.gxTpr_Name = context.GetMessage( "GXWF_ORGANIZATIONAL_MODEL", "");
				AV12root.gxTpr_Expanded = true;
				AV12root.gxTpr_Icon = "gx-image://GXflow.wf_rol";
				AV12root.gxTpr_Iconwhenselected = "gx-image://GXflow.wf_rol";
				AV10treeNodeCollectionData.Add(AV12root, 0);
				// Filtered role lists need both a nonzero work item id and a non-blank assign
				// mode; a mode made only of trailing blanks counts as blank.
				if ( ( 0 != AV21workitemId ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV22assignMode)) )
				{
					// A non-blank mode other than DELEGATE or COLLABORATE calls neither procedure,
					// so the role list stays as the empty collection from initialize and the root
					// gets no children.
					if ( StringUtil.StrCmp(AV22assignMode, "DELEGATE") == 0 )
					{
						new pwflistdelegableroles(context ).execute(  AV11UsrSH,  AV8filter, out  AV20roles, out  AV19error ) ;
					}
					else if ( StringUtil.StrCmp(AV22assignMode, "COLLABORATE") == 0 )
					{
						new pwflistcollaborativeroles(context ).execute(  AV11UsrSH,  AV8filter, out  AV20roles, out  AV19error ) ;
					}
				}
				else
				{
					// With no work item id or no mode, the high-level roles are listed instead.
					new pwflisthighlevelroles(context ).execute(  AV11UsrSH,  AV8filter, out  AV20roles, out  AV19error ) ;
				}
				// Collections are indexed from 1, so the loop runs from 1 through Count inclusive.
				AV23GXV1 = 1;
				while ( AV23GXV1 <= AV20roles.Count )
				{
					AV15role = ((SdtWFSDTRoles_WFSDTRole)AV20roles.Item(AV23GXV1));
					AV14treeNode = new SdtTreeNodeCollection_TreeNode(context);
					// The numeric role id is formatted with width 10 and then trimmed, so role 42
					// gives "GXFLOW_ROLE:42".
					AV14treeNode.gxTpr_Id = "GXFLOW_ROLE:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV15role.gxTpr_Id), 10, 0));
					AV14treeNode.gxTpr_Name = AV15role.gxTpr_Name;
					// Role nodes are marked for dynamic loading; the user nodes built below are
					// not.
					AV14treeNode.gxTpr_Dynamicload = true;
					AV14treeNode.gxTpr_Icon = "gx-image://GXflow.wf_rol";
					AV14treeNode.gxTpr_Iconwhenselected = "gx-image://GXflow.wf_rol";
					// Roles go under the root, not at the top level of the output.
					AV12root.gxTpr_Nodes.Add(AV14treeNode, 0);
					AV23GXV1 = (int)(AV23GXV1+1);
				}
			}
			else
			{
				// Unlike the role branch, the assign mode is used here whether or not a work item
				// id is set.
				if ( StringUtil.StrCmp(AV22assignMode, "DELEGATE") == 0 )
				{
					new pwflistdelegableusers(context ).execute(  AV11UsrSH,  AV8filter,  AV9order, out  AV17users, out  AV19error ) ;
				}
				else if ( StringUtil.StrCmp(AV22assignMode, "COLLABORATE") == 0 )
				{
					new pwflistcollaborativeusers(context ).execute(  AV11UsrSH,  AV8filter,  AV9order, out  AV17users, out  AV19error ) ;
				}
				else
				{
					// pwflistusers reports its count as a long; Convert.ToInt16 narrows it to
					// short and throws OverflowException for values above 32767.
					GXt_int2 = AV18count;
					new pwflistusers(context ).execute(  AV11UsrSH,  AV8filter,  AV9order, out  AV17users, out  GXt_int2, out  AV19error ) ;
					AV18count = Convert.ToInt16(GXt_int2);
				}
				AV24GXV2 = 1;
				while ( AV24GXV2 <= AV17users.Count )
				{
					AV16user = ((SdtWFSDTUsers_WFSDTUser)AV17users.Item(AV24GXV2));
					AV14treeNode = new SdtTreeNodeCollection_TreeNode(context);
					// User ids are strings and are trimmed, so user id "abc " gives
					// "GXFLOW_USER:abc".
					AV14treeNode.gxTpr_Id = "GXFLOW_USER:"+StringUtil.Trim( AV16user.gxTpr_Id);
					AV14treeNode.gxTpr_Name = AV16user.gxTpr_Name;
					AV14treeNode.gxTpr_Dynamicload = false;
					AV14treeNode.gxTpr_Icon = "gx-image://GXflow.wf_user";
					AV14treeNode.gxTpr_Iconwhenselected = "gx-image://GXflow.wf_user";
					// Users go straight into the output collection, with no root node above them.
					AV10treeNodeCollectionData.Add(AV14treeNode, 0);
					AV24GXV2 = (int)(AV24GXV2+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Replaces the collection that execute created with a new empty one, which
			// ExecutePrivate then fills and execute hands back.
			AV10treeNodeCollectionData = new GXBaseCollection<SdtTreeNodeCollection_TreeNode>( context, "TreeNode", "GXflow_Stable");
			AV22assignMode = "";
			AV12root = new SdtTreeNodeCollection_TreeNode(context);
			AV20roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
			AV15role = new SdtWFSDTRoles_WFSDTRole(context);
			AV14treeNode = new SdtTreeNodeCollection_TreeNode(context);
			AV17users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
			AV16user = new SdtWFSDTUsers_WFSDTUser(context);
		}

		private short AV19error ;
		private short GXt_int1 ;
		private short AV18count ;
		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private long AV21workitemId ;
		private long GXt_int2 ;
		private string AV9order ;
		private string AV13sort ;
		private string AV22assignMode ;
		private string AV11UsrSH ;
		private SdtWFSDTFilter AV8filter ;
		private GXBaseCollection<SdtTreeNodeCollection_TreeNode> AV10treeNodeCollectionData ;
		private SdtTreeNodeCollection_TreeNode AV12root ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV20roles ;
		private SdtWFSDTRoles_WFSDTRole AV15role ;
		private SdtTreeNodeCollection_TreeNode AV14treeNode ;
		private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV17users ;
		private SdtWFSDTUsers_WFSDTUser AV16user ;
		private GXBaseCollection<SdtTreeNodeCollection_TreeNode> aP4_treeNodeCollectionData ;
	}

}
