/*
 * Builds one leaf tree-view node that describes an attribute restriction attached to a
 * knowledge-base object permission. Each public entry point copies its arguments into fields,
 * resets working state through initialize, and runs executePrivate. executePrivate looks up the
 * attribute in the design model and reads the logged user's preferences. When the lookup reports
 * no errors, it fills the node's id, text, icon and data. The caller gets back the error
 * collection and the node, while executeSubmit instead queues the work on the thread pool with a
 * fresh instance.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class newtreenoderestriction : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its context and loads the data stores, so
		/// IsMain is true and cleanup will close that context's connections.
		/// </summary>
		public newtreenoderestriction( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public newtreenoderestriction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the error collection and node created here may be replaced or
		/// filled by executePrivate before both are handed back through the out parameters.
		/// </summary>
		public void execute( SdtGxKBModel aP0_DesignModel ,
							 string aP1_KBObjectTypePermission ,
							 string aP2_KBObjectNamePermission ,
							 string aP3_AttNameRestriction ,
							 SdtAttributeRestriction aP4_RestrictionProperties ,
							 string aP5_TranslationType ,
							 out IGxCollection aP6_GXqueryErrors ,
							 out SdtgxuiTreeviewNode aP7_TreeNode )
		{
			this.AV16DesignModel = aP0_DesignModel;
			this.AV9KBObjectTypePermission = aP1_KBObjectTypePermission;
			this.AV8KBObjectNamePermission = aP2_KBObjectNamePermission;
			this.AV13AttNameRestriction = aP3_AttNameRestriction;
			this.AV20RestrictionProperties = aP4_RestrictionProperties;
			this.AV21TranslationType = aP5_TranslationType;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV11TreeNode = new SdtgxuiTreeviewNode(context) ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV22GXqueryErrors;
			aP7_TreeNode=this.AV11TreeNode;
		}

		/// <summary>
		/// Does the same work as execute but returns the node as the result, with only the errors
		/// going out.
		/// </summary>
		public SdtgxuiTreeviewNode executeUdp( SdtGxKBModel aP0_DesignModel ,
											   string aP1_KBObjectTypePermission ,
											   string aP2_KBObjectNamePermission ,
											   string aP3_AttNameRestriction ,
											   SdtAttributeRestriction aP4_RestrictionProperties ,
											   string aP5_TranslationType ,
											   out IGxCollection aP6_GXqueryErrors )
		{
			this.AV16DesignModel = aP0_DesignModel;
			this.AV9KBObjectTypePermission = aP1_KBObjectTypePermission;
			this.AV8KBObjectNamePermission = aP2_KBObjectNamePermission;
			this.AV13AttNameRestriction = aP3_AttNameRestriction;
			this.AV20RestrictionProperties = aP4_RestrictionProperties;
			this.AV21TranslationType = aP5_TranslationType;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV11TreeNode = new SdtgxuiTreeviewNode(context) ;
			initialize();
			executePrivate();
			aP6_GXqueryErrors=this.AV22GXqueryErrors;
			aP7_TreeNode=this.AV11TreeNode;
			return AV11TreeNode ;
		}

		public void executeSubmit( SdtGxKBModel aP0_DesignModel ,
								   string aP1_KBObjectTypePermission ,
								   string aP2_KBObjectNamePermission ,
								   string aP3_AttNameRestriction ,
								   SdtAttributeRestriction aP4_RestrictionProperties ,
								   string aP5_TranslationType ,
								   out IGxCollection aP6_GXqueryErrors ,
								   out SdtgxuiTreeviewNode aP7_TreeNode )
		{
			newtreenoderestriction objnewtreenoderestriction;
			objnewtreenoderestriction = new newtreenoderestriction();
			objnewtreenoderestriction.AV16DesignModel = aP0_DesignModel;
			objnewtreenoderestriction.AV9KBObjectTypePermission = aP1_KBObjectTypePermission;
			objnewtreenoderestriction.AV8KBObjectNamePermission = aP2_KBObjectNamePermission;
			objnewtreenoderestriction.AV13AttNameRestriction = aP3_AttNameRestriction;
			objnewtreenoderestriction.AV20RestrictionProperties = aP4_RestrictionProperties;
			objnewtreenoderestriction.AV21TranslationType = aP5_TranslationType;
			objnewtreenoderestriction.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objnewtreenoderestriction.AV11TreeNode = new SdtgxuiTreeviewNode(context) ;
			// Copies the submit configuration from this instance's context into the new instance's
			// own context before it initializes.
			objnewtreenoderestriction.context.SetSubmitInitialConfig(context);
			objnewtreenoderestriction.initialize();
			// Runs executePrivate on a thread-pool worker, so this method returns before the
			// queued instance has built its node.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objnewtreenoderestriction);
			aP6_GXqueryErrors=this.AV22GXqueryErrors;
			aP7_TreeNode=this.AV11TreeNode;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the queued instance is written to the event log
		/// under a fixed source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((newtreenoderestriction)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The temporary carries the object through getattribute's out parameter, and
			// getattribute also replaces AV22GXqueryErrors, which the count test below reads.
			GXt_SdtGxKBObject1 = GxKBObject;
			new getattribute(context ).execute(  AV16DesignModel,  AV13AttNameRestriction, out  AV22GXqueryErrors, out  GXt_SdtGxKBObject1) ;
			GxKBObject = GXt_SdtGxKBObject1;
			new getloggeduserpreferences(context ).execute( out  AV23UserPreferences) ;
			// With any error present, the node keeps the empty state it was given by the entry
			// point, and no id, text, icon or data is set.
			if ( AV22GXqueryErrors.Count == 0 )
			{
				AV11TreeNode = new SdtgxuiTreeviewNode(context);
				// The id joins the three strings with commas; for example "Transaction",
				// "Customer" and "CustomerId" give "Transaction,Customer,CustomerId".
				AV11TreeNode.gxTpr_Id = AV9KBObjectTypePermission+","+AV8KBObjectNamePermission+","+AV13AttNameRestriction;
				// The preference chooses between the object's plain name and a description that
				// getgxkbobjectdescription produces for the given translation type.
				if ( AV23UserPreferences.gxTpr_Showobjectsbyname )
				{
					AV11TreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
				}
				else
				{
					GXt_char2 = "";
					new getgxkbobjectdescription(context ).execute( GxKBObject,  AV21TranslationType, out  GXt_char2) ;
					AV11TreeNode.gxTpr_Text = GXt_char2;
				}
				// Icon choice: "Total" gets one image, and "Partial" gets one of two images
				// depending on Required; any other type string leaves Icon unset.
				if ( StringUtil.StrCmp(AV20RestrictionProperties.gxTpr_Type, "Total") == 0 )
				{
					AV11TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "dc567336-d8fd-41b9-87fb-af210561f7bf", "", context.GetTheme( )));
				}
				else if ( ( StringUtil.StrCmp(AV20RestrictionProperties.gxTpr_Type, "Partial") == 0 ) && ( AV20RestrictionProperties.gxTpr_Required ) )
				{
					AV11TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "385cf1e6-2e14-4a22-88d1-abd5a859e961", "", context.GetTheme( )));
				}
				else if ( ( StringUtil.StrCmp(AV20RestrictionProperties.gxTpr_Type, "Partial") == 0 ) && ( ! AV20RestrictionProperties.gxTpr_Required ) )
				{
					AV11TreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "e4d9c197-2476-42fb-9f42-0f3426611244", "", context.GetTheme( )));
				}
				// The node is always a leaf, and the restriction's property descriptors become its
				// Data payload.
				AV11TreeNode.gxTpr_Leaf = true;
				new getrestrictionpropertydescriptors(context ).execute(  AV20RestrictionProperties, out  AV18Properties) ;
				AV11TreeNode.gxTpr_Data = AV18Properties;
			}
			// Reached on both the success and the error path, so cleanup runs once per
			// executePrivate.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication is called whether or not this instance owns its context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called before every executePrivate, it gives the temporaries fresh objects and resets
		/// the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			GxKBObject = new SdtGxKBObject(context);
			GXt_SdtGxKBObject1 = new SdtGxKBObject(context);
			AV23UserPreferences = new SdtUserPreferencesSDT(context);
			GXt_char2 = "";
			AV18Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "gxui", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
			context.Gx_err = 0;
		}

		private IGxCollection aP6_GXqueryErrors ;
		private SdtgxuiTreeviewNode aP7_TreeNode ;
		private string AV9KBObjectTypePermission ;
		private string AV8KBObjectNamePermission ;
		private string AV13AttNameRestriction ;
		private string AV21TranslationType ;
		private string GXt_char2 ;
		/// <summary>
		/// These attributes declare the element type of each untyped collection: errors here and
		/// property descriptors below.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV22GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
		private IGxCollection AV18Properties ;
		private SdtGxKBModel AV16DesignModel ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxKBObject GXt_SdtGxKBObject1 ;
		private SdtAttributeRestriction AV20RestrictionProperties ;
		private SdtgxuiTreeviewNode AV11TreeNode ;
		private SdtUserPreferencesSDT AV23UserPreferences ;
	}

}
