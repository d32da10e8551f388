using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The queries tree's node of a user who shares queries: type "User", named by the user's GUID
	/// (the tree sends it back as the parent node name to list that user's queries) and described by
	/// the user's full name. A user node is not edited, dragged or dropped.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class usertoqueriestreenode : GXProcedure {
		public usertoqueriestreenode( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public usertoqueriestreenode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 out SdtGXQueryQueriesTreeNode aP1_QueriesTreeNode )
		{
			this.AV8UserGUID = aP0_UserGUID;
			this.AV9QueriesTreeNode = new SdtGXQueryQueriesTreeNode(context);
			initialize();
			executePrivate();
			aP1_QueriesTreeNode=this.AV9QueriesTreeNode;
		}

		private void executePrivate( )
		{
			AV9QueriesTreeNode.gxTpr_Type = "User";
			AV9QueriesTreeNode.gxTpr_Name = AV8UserGUID;
			GXt_char1 = "";
			new getfullusernamefromguid(context ).execute(  AV8UserGUID, out  GXt_char1) ;
			AV9QueriesTreeNode.gxTpr_Description = GXt_char1;
			AV9QueriesTreeNode.gxTpr_Hasmodifypermission = false;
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
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8UserGUID ;
		private string GXt_char1 ;
		private SdtGXQueryQueriesTreeNode AV9QueriesTreeNode ;
	}
}
