/*
 * Builds the tree-view node for one knowledge-base object in a permissions tree, with one
 * "Restrictions" child. The object name "1AllAttributes" selects a ready-made node from
 * getspecialtreenode. Any other name is looked up in the design model by type and name; the node
 * gets the id "type,name" and is labelled with the object's name or its description, as the
 * logged-in user's preferences dictate. Both paths then attach a collapsed restrictions child
 * whose id extends the parent's id. Every entry point stores its inputs, calls initialize and then
 * runs executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class newtreenodepermission : GXProcedure
	{
		public newtreenodepermission( )
		{
			// Standalone use: the instance owns its context, so cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public newtreenodepermission(IGxContext context )
		{
			// Nested use: the caller's context is borrowed and left open on cleanup.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBModel aP0_DesignModel ,
							 string aP1_KBObjectType ,
							 string aP2_KBObjectName ,
							 string aP3_TranslationType ,
							 out SdtgxuiTreeviewNode aP4_TreeNode )
		{
			this.AV22DesignModel = aP0_DesignModel;
			this.AV18KBObjectType = aP1_KBObjectType;
			this.AV19KBObjectName = aP2_KBObjectName;
			this.AV24TranslationType = aP3_TranslationType;
			this.AV13TreeNode = new SdtgxuiTreeviewNode(context) ;
			initialize();
			executePrivate();
			aP4_TreeNode=this.AV13TreeNode;
		}

		public SdtgxuiTreeviewNode executeUdp( SdtGxKBModel aP0_DesignModel ,
											   string aP1_KBObjectType ,
											   string aP2_KBObjectName ,
											   string aP3_TranslationType )
		{
			this.AV22DesignModel = aP0_DesignModel;
			this.AV18KBObjectType = aP1_KBObjectType;
			this.AV19KBObjectName = aP2_KBObjectName;
			this.AV24TranslationType = aP3_TranslationType;
			this.AV13TreeNode = new SdtgxuiTreeviewNode(context) ;
			initialize();
			executePrivate();
			aP4_TreeNode=this.AV13TreeNode;
			return AV13TreeNode ;
		}

		public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
								   string aP1_KBObjectType ,
								   string aP2_KBObjectName ,
								   string aP3_TranslationType ,
								   out SdtgxuiTreeviewNode aP4_TreeNode )
		{
			newtreenodepermission objnewtreenodepermission;
			objnewtreenodepermission = new newtreenodepermission();
			objnewtreenodepermission.AV22DesignModel = aP0_DesignModel;
			objnewtreenodepermission.AV18KBObjectType = aP1_KBObjectType;
			objnewtreenodepermission.AV19KBObjectName = aP2_KBObjectName;
			objnewtreenodepermission.AV24TranslationType = aP3_TranslationType;
			objnewtreenodepermission.AV13TreeNode = new SdtgxuiTreeviewNode(context) ;
			objnewtreenodepermission.context.SetSubmitInitialConfig(context);
			objnewtreenodepermission.initialize();
			// The node is built on a pool thread in another instance. The out value is this
			// instance's field, read right after queuing.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objnewtreenodepermission);
			aP4_TreeNode=this.AV13TreeNode;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((newtreenodepermission)stateInfo).executePrivate();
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
			if ( StringUtil.StrCmp(AV19KBObjectName, "1AllAttributes") == 0 )
			{
				// Only the object name is tested, so "1AllAttributes" selects the special node
				// whatever the type. searchattributepermissionnode looks for the id
				// "gxplAllAttributesNode" for this same name.
				GXt_SdtgxuiTreeviewNode1 = AV13TreeNode;
				new GeneXus.Programs.getspecialtreenode(context ).execute( "gxplAllAttributesNode", out  GXt_SdtgxuiTreeviewNode1) ;
				AV13TreeNode = GXt_SdtgxuiTreeviewNode1;
			}
			else
			{
				// The object is resolved from the design model by type and name. Its name or
				// description then provides the node's label.
				GxKBObject = AV22DesignModel.getbytypename(AV18KBObjectType, AV19KBObjectName);
				new GeneXus.Programs.getloggeduserpreferences(context ).execute( out  AV25UserPreferences) ;
				// A new node replaces the one allocated by the entry point, so nothing from that
				// object is kept.
				AV13TreeNode = new SdtgxuiTreeviewNode(context);
				// For example, type "T" and name "Customer" give the id "T,Customer".
				// searchattributepermissionnode builds the same form when it scans the root nodes.
				AV13TreeNode.gxTpr_Id = AV18KBObjectType + "," + AV19KBObjectName;
				if ( AV25UserPreferences.gxTpr_Showobjectsbyname )
				{
					// Showing objects by name skips the description and translation lookup
					// entirely.
					AV13TreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
				}
				else
				{
					GXt_char2 = "";
					// The description is resolved through getgxkbobjectdescription, so the
					// translation type passed in decides whether it is translated.
					new GeneXus.Programs.getgxkbobjectdescription(context ).execute(  GxKBObject,  AV24TranslationType, out  GXt_char2) ;
					AV13TreeNode.gxTpr_Text = GXt_char2;
				}
				// Objects of the one listed type get one icon and all other types get a second
				// icon. Each image id is resolved against the current theme and then converted to
				// a URL.
				AV13TreeNode.gxTpr_Icon = StringUtil.StrCmp(AV18KBObjectType, "adbb33c9-0906-4971-833c-998de27e0676") == 0 ? context.convertURL( context.GetImagePath( "815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( )));
				// The node is marked as non-leaf so the tree shows it as expandable. Its
				// restrictions child is added below.
				AV13TreeNode.gxTpr_Leaf = false;
			}
			// This and the steps after it apply to both branches, including the special node from
			// getspecialtreenode.
			AV13TreeNode.gxTpr_Expanded = false;
			// For example, a parent id "T,Customer" gives the child id
			// "T,Customer,gxplRestrictionsNode", which keeps child ids unique per object.
			AV16RestrictionsNode.gxTpr_Id = AV13TreeNode.gxTpr_Id + ",gxplRestrictionsNode";
			// The label goes through the context's message lookup, so it can follow the session
			// language.
			AV16RestrictionsNode.gxTpr_Text = context.GetMessage( "Restrictions", "");
			AV16RestrictionsNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "506a2c2a-40db-413c-9c63-d1ffdb57c028", "", context.GetTheme( )));
			AV16RestrictionsNode.gxTpr_Leaf = false;
			AV16RestrictionsNode.gxTpr_Expanded = false;
			// The restrictions node is allocated in initialize, so each run attaches its own new
			// child object.
			AV13TreeNode.gxTpr_Children.Add(AV16RestrictionsNode, 0);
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
			GXt_SdtgxuiTreeviewNode1 = new SdtgxuiTreeviewNode(context);
			GxKBObject = new SdtGxKBObject(context);
			AV25UserPreferences = new SdtUserPreferencesSDT(context);
			GXt_char2 = "";
			AV16RestrictionsNode = new SdtgxuiTreeviewNode(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV18KBObjectType ;
		private string AV19KBObjectName ;
		private string AV24TranslationType ;
		private string GXt_char2 ;
		private SdtgxuiTreeviewNode aP4_TreeNode ;
		private SdtGxKBModel AV22DesignModel ;
		private SdtGxKBObject GxKBObject ;
		private SdtgxuiTreeviewNode AV13TreeNode ;
		private SdtgxuiTreeviewNode GXt_SdtgxuiTreeviewNode1 ;
		private SdtgxuiTreeviewNode AV16RestrictionsNode ;
		private SdtUserPreferencesSDT AV25UserPreferences ;
	}

}
