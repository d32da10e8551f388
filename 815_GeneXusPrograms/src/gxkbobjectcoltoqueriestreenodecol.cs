using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The queries tree's nodes of a list of knowledge base objects, one for each, in the list's
	/// order (gxkbobjecttoqueriestreenode).
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class gxkbobjectcoltoqueriestreenodecol : GXProcedure {
		public gxkbobjectcoltoqueriestreenodecol( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gxkbobjectcoltoqueriestreenodecol( IGxContext context )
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
							 IGxCollection aP5_KBObjects ,
							 out IGxCollection aP6_Queries )
		{
			this.AV8DesignModel = aP0_DesignModel;
			this.AV9GXqueryContext = aP1_GXqueryContext;
			this.AV10GXContext = aP2_GXContext;
			this.AV11TranslateDescription = aP3_TranslateDescription;
			this.AV12KBRootFolderName = aP4_KBRootFolderName;
			this.AV13KBObjects = aP5_KBObjects;
			this.AV14Queries = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP6_Queries=this.AV14Queries;
		}

		private void executePrivate( )
		{
			AV16GXV1 = 1;
			while ( AV16GXV1 <= AV13KBObjects.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV13KBObjects.Item(AV16GXV1));
				new gxkbobjecttoqueriestreenode(context ).execute(  AV8DesignModel,  AV9GXqueryContext,  AV10GXContext,  AV11TranslateDescription,  AV12KBRootFolderName,  GxKBObject, out  AV15QueriesTreeNode) ;
				AV14Queries.Add(AV15QueriesTreeNode, 0);
				AV16GXV1 = (int)(AV16GXV1+1);
			}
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
			GxKBObject = new SdtGxKBObject(context);
			AV15QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
			context.Gx_err = 0;
		}

		private int AV16GXV1 ;
		private string AV12KBRootFolderName ;
		private bool AV11TranslateDescription ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection AV13KBObjects ;
		[ObjectCollection(ItemType=typeof( SdtGXQueryQueriesTreeNode ))]
		private IGxCollection AV14Queries ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGXqueryContext AV9GXqueryContext ;
		private SdtGxContext AV10GXContext ;
		private SdtGxKBObject GxKBObject ;
		private SdtGXQueryQueriesTreeNode AV15QueriesTreeNode ;
	}
}
