using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The queries tree's node of a knowledge base object: a folder (type GUID ...0008) gives a
	/// "Folder" node, any other object (a query) a "Query" node, named by the object's name. Its
	/// description is translated here when TranslateDescription is true; callers whose objects
	/// getkbobjectsbyfilter already described pass false and set it themselves. The node may be
	/// modified when the user owns the object, it has no owner, or the user holds Modify permission
	/// over it (isownerorhasnoownerorhaspermission). Its properties are the Name and Description
	/// descriptors (read-only without that permission) and ModifyPermission, the ones the tree's
	/// rename and open read back.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class gxkbobjecttoqueriestreenode : GXProcedure {
		public gxkbobjecttoqueriestreenode( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gxkbobjecttoqueriestreenode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGxKBModel aP0_DesignModel ,
							 SdtGXqueryContext aP1_GXqueryContext ,
							 SdtGxContext aP2_GXContext ,
							 bool aP3_TranslateDescription ,
							 string aP4_KBRootFolderName ,
							 SdtGxKBObject aP5_GxKBObject ,
							 out SdtGXQueryQueriesTreeNode aP6_QueriesTreeNode )
		{
			this.AV8DesignModel = aP0_DesignModel;
			this.AV9GXqueryContext = aP1_GXqueryContext;
			this.AV10GXContext = aP2_GXContext;
			this.AV11TranslateDescription = aP3_TranslateDescription;
			this.AV12KBRootFolderName = aP4_KBRootFolderName;
			this.GxKBObject = aP5_GxKBObject;
			this.AV13QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
			initialize();
			executePrivate();
			aP6_QueriesTreeNode=this.AV13QueriesTreeNode;
		}

		private void executePrivate( )
		{
			AV13QueriesTreeNode.gxTpr_Type = ((StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008")==0) ? "Folder" : "Query");
			AV13QueriesTreeNode.gxTpr_Name = GxKBObject.gxTpr_Name;
			if ( AV11TranslateDescription )
			{
				GXt_char1 = "";
				new gettranslationtype(context ).execute(  AV9GXqueryContext.gxTpr_Currentmetaid,  AV10GXContext, out  GXt_char1) ;
				AV14TranslationType = GXt_char1;
				GXt_char1 = "";
				new getgxkbobjectdescription(context ).execute(  GxKBObject,  AV14TranslationType, out  GXt_char1) ;
				AV13QueriesTreeNode.gxTpr_Description = GXt_char1;
			}
			else
			{
				AV13QueriesTreeNode.gxTpr_Description = GxKBObject.gxTpr_Description;
			}
			GXt_boolean2 = false;
			new isownerorhasnoownerorhaspermission(context ).execute(  AV9GXqueryContext.gxTpr_Currentmetaid,  AV8DesignModel,  GxKBObject.gxTpr_Type,  GxKBObject.gxTpr_Name,  "Modify", out  GXt_boolean2) ;
			AV13QueriesTreeNode.gxTpr_Hasmodifypermission = GXt_boolean2;
			AV15Property = new SdtGXqueryPropertyDescriptor(context);
			AV15Property.gxTpr_Name = "Name";
			AV15Property.gxTpr_Value = AV13QueriesTreeNode.gxTpr_Name;
			AV15Property.gxTpr_Isreadonly = !AV13QueriesTreeNode.gxTpr_Hasmodifypermission;
			AV13QueriesTreeNode.gxTpr_Properties.Add(AV15Property, 0);
			AV15Property = new SdtGXqueryPropertyDescriptor(context);
			AV15Property.gxTpr_Name = "Description";
			AV15Property.gxTpr_Value = AV13QueriesTreeNode.gxTpr_Description;
			AV15Property.gxTpr_Isreadonly = !AV13QueriesTreeNode.gxTpr_Hasmodifypermission;
			AV13QueriesTreeNode.gxTpr_Properties.Add(AV15Property, 0);
			AV15Property = new SdtGXqueryPropertyDescriptor(context);
			AV15Property.gxTpr_Name = "ModifyPermission";
			AV15Property.gxTpr_Value = (AV13QueriesTreeNode.gxTpr_Hasmodifypermission ? "True" : "False");
			AV13QueriesTreeNode.gxTpr_Properties.Add(AV15Property, 0);
			cleanup();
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

		public override void initialize( )
		{
			AV14TranslationType = "";
			GXt_char1 = "";
			AV15Property = new SdtGXqueryPropertyDescriptor(context);
			context.Gx_err = 0;
		}

		private string AV12KBRootFolderName ;
		private string AV14TranslationType ;
		private string GXt_char1 ;
		private bool AV11TranslateDescription ;
		private bool GXt_boolean2 ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGXqueryContext AV9GXqueryContext ;
		private SdtGxContext AV10GXContext ;
		private SdtGxKBObject GxKBObject ;
		private SdtGXQueryQueriesTreeNode AV13QueriesTreeNode ;
		private SdtGXqueryPropertyDescriptor AV15Property ;
	}
}
