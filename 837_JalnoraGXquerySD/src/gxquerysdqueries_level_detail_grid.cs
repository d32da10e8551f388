/*
 * Produces the rows of the queries detail grid. executePrivate reads the last row values saved in
 * the web session under a key built from gxid. It fetches the node list through gxquerysdlistnodes
 * and turns each node into a grid item holding its type, icon, name, description and menu. Only a
 * start of 0 or below builds rows; any other start returns an empty collection. Afterwards the
 * last row's values are written back under the same session keys, so the next call with that gxid
 * reads them.
 */
using System;
using GeneXus.Builder;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System.Threading;
using GeneXus.Exceptions;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdqueries_level_detail_grid : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public gxquerysdqueries_level_detail_grid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public gxquerysdqueries_level_detail_grid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output collection is created here, before executePrivate appends grid items to it.
		/// </summary>
		public void execute( string aP0_menu ,
							 string aP1_parentNodeType ,
							 string aP2_parentNodeName ,
							 string aP3_SearchText ,
							 long aP4_start ,
							 long aP5_count ,
							 int aP6_gxid ,
							 out IGxCollection aP7_GXM3RootCol )
		{
			this.AV21menu = aP0_menu;
			this.AV15parentNodeType = aP1_parentNodeType;
			this.AV11parentNodeName = aP2_parentNodeName;
			this.AV23SearchText = aP3_SearchText;
			this.AV29start = aP4_start;
			this.AV30count = aP5_count;
			this.AV26gxid = aP6_gxid;
			this.AV32GXM3RootCol = new GxObjectCollection( context, "GXquerySDQueries_Level_Detail_GridSdt.Item", "", "SdtGXquerySDQueries_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD") ;
			initialize();
			executePrivate();
			aP7_GXM3RootCol=this.AV32GXM3RootCol;
		}

		public IGxCollection executeUdp( string aP0_menu ,
										 string aP1_parentNodeType ,
										 string aP2_parentNodeName ,
										 string aP3_SearchText ,
										 long aP4_start ,
										 long aP5_count ,
										 int aP6_gxid )
		{
			this.AV21menu = aP0_menu;
			this.AV15parentNodeType = aP1_parentNodeType;
			this.AV11parentNodeName = aP2_parentNodeName;
			this.AV23SearchText = aP3_SearchText;
			this.AV29start = aP4_start;
			this.AV30count = aP5_count;
			this.AV26gxid = aP6_gxid;
			this.AV32GXM3RootCol = new GxObjectCollection( context, "GXquerySDQueries_Level_Detail_GridSdt.Item", "", "SdtGXquerySDQueries_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD") ;
			initialize();
			executePrivate();
			aP7_GXM3RootCol=this.AV32GXM3RootCol;
			return AV32GXM3RootCol ;
		}

		public void executeSubmit( string aP0_menu ,
								   string aP1_parentNodeType ,
								   string aP2_parentNodeName ,
								   string aP3_SearchText ,
								   long aP4_start ,
								   long aP5_count ,
								   int aP6_gxid ,
								   out IGxCollection aP7_GXM3RootCol )
		{
			gxquerysdqueries_level_detail_grid objgxquerysdqueries_level_detail_grid;
			objgxquerysdqueries_level_detail_grid = new gxquerysdqueries_level_detail_grid();
			objgxquerysdqueries_level_detail_grid.AV21menu = aP0_menu;
			objgxquerysdqueries_level_detail_grid.AV15parentNodeType = aP1_parentNodeType;
			objgxquerysdqueries_level_detail_grid.AV11parentNodeName = aP2_parentNodeName;
			objgxquerysdqueries_level_detail_grid.AV23SearchText = aP3_SearchText;
			objgxquerysdqueries_level_detail_grid.AV29start = aP4_start;
			objgxquerysdqueries_level_detail_grid.AV30count = aP5_count;
			objgxquerysdqueries_level_detail_grid.AV26gxid = aP6_gxid;
			objgxquerysdqueries_level_detail_grid.AV32GXM3RootCol = new GxObjectCollection( context, "GXquerySDQueries_Level_Detail_GridSdt.Item", "", "SdtGXquerySDQueries_Level_Detail_GridSdt_Item", "Jalnora.GXquery.SD") ;
			objgxquerysdqueries_level_detail_grid.context.SetSubmitInitialConfig(context);
			objgxquerysdqueries_level_detail_grid.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdqueries_level_detail_grid);
			aP7_GXM3RootCol=this.AV32GXM3RootCol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdqueries_level_detail_grid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Session key prefix: gxid formatted by StringUtil.Str to a width of 8 with no
			// decimals, so gxid 5 gives gxid_ followed by 5 right-aligned in 8 characters.
			Gxids = "gxid_" + StringUtil.Str( (decimal)(AV26gxid), 8, 0);
			// The starting values come from what the previous call with this gxid stored. They are
			// also what gets saved back when no row is built.
			AV12nodeType = Gxwebsession.Get(Gxids+"gxvar_Nodetype");
			AV36Nodeicon_GXI = Gxwebsession.Get(Gxids+"gxvar_Nodeicon");
			AV14nodeIcon = "";
			AV13nodeName = Gxwebsession.Get(Gxids+"gxvar_Nodename");
			AV17nodeDescription = Gxwebsession.Get(Gxids+"gxvar_Nodedescription");
			// The skip count is 1 - start. A start of 0 gives 1 and the rows are built; a start of
			// 1 gives 0 and a start of 10 gives -9, so any positive start skips the building step
			// entirely.
			AV31GXV1SkipCount = (int)(-(AV29start));
			AV31GXV1SkipCount = (int)(AV31GXV1SkipCount+1);
			if ( AV31GXV1SkipCount > 0 )
			{
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt = new SdtGXquerySDQueries_Level_Detail_GridSdt_Item(context);
				GXt_objcol_SdtGXqueryQueriesTreeNode1 = AV9nodes;
				// Fetches the node list for the same menu, parent and search text; the temporary
				// receives the out result.
				new gxquerysdlistnodes(context ).execute(  AV21menu,  AV15parentNodeType,  AV11parentNodeName,  AV23SearchText, out  GXt_objcol_SdtGXqueryQueriesTreeNode1) ;
				AV9nodes = GXt_objcol_SdtGXqueryQueriesTreeNode1;
				AV37GXV1 = 1;
				while ( AV37GXV1 <= AV9nodes.Count )
				{
					AV10node = ((SdtGXqueryQueriesTreeNode)AV9nodes.Item(AV37GXV1));
					AV12nodeType = AV10node.gxTpr_Type;
					AV13nodeName = AV10node.gxTpr_Name;
					AV17nodeDescription = AV10node.gxTpr_Description;
					// Nodes of type Query get the query icon, and every other type gets the folder
					// icon. Both the theme image path and a URL form of the message text are kept.
					if ( StringUtil.StrCmp(AV10node.gxTpr_Type, "Query") == 0 )
					{
						AV14nodeIcon = context.GetImagePath( "gxquery_query", "", context.GetTheme( ));
						AV36Nodeicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_query", ""));
					}
					else
					{
						AV14nodeIcon = context.GetImagePath( "gxquery_folder", "", context.GetTheme( ));
						AV36Nodeicon_GXI = GXDbFile.PathToUrl( context.GetMessage( "gxquery_folder", ""));
					}
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodetype = AV12nodeType;
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodeicon = AV14nodeIcon;
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodeicon_gxi = AV36Nodeicon_GXI;
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodename = AV13nodeName;
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodedescription = AV17nodeDescription;
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Menu = AV21menu;
					// The item is added to the collection and then replaced by a fresh instance,
					// so each row in the collection is a separate object.
					AV32GXM3RootCol.Add(AV33GXM2GXquerySDQueries_Level_Detail_GridSdt, 0);
					AV33GXM2GXquerySDQueries_Level_Detail_GridSdt = new SdtGXquerySDQueries_Level_Detail_GridSdt_Item(context);
					AV37GXV1 = (int)(AV37GXV1+1);
				}
				// Copies the last node's values into the spare item, which is not added to the
				// collection. With an empty node list, these are the values read from the web
				// session.
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodetype = AV12nodeType;
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodeicon = AV14nodeIcon;
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodeicon_gxi = AV36Nodeicon_GXI;
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodename = AV13nodeName;
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Nodedescription = AV17nodeDescription;
				AV33GXM2GXquerySDQueries_Level_Detail_GridSdt.gxTpr_Menu = AV21menu;
			}
			// Saves the last row's values, or the unchanged session values when no row was built,
			// for the next call with this gxid. Only the URL form of the icon is saved, not
			// nodeIcon.
			Gxwebsession.Set(Gxids+"gxvar_Nodetype", AV12nodeType);
			Gxwebsession.Set(Gxids+"gxvar_Nodeicon", AV36Nodeicon_GXI);
			Gxwebsession.Set(Gxids+"gxvar_Nodename", AV13nodeName);
			Gxwebsession.Set(Gxids+"gxvar_Nodedescription", AV17nodeDescription);
			cleanup();
		}

		public override void cleanup( )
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
			Gxids = "";
			AV12nodeType = "";
			// Binds the web session that holds the gxid keys; this must happen before
			// executePrivate reads from it.
			Gxwebsession = context.GetSession();
			AV36Nodeicon_GXI = "";
			AV14nodeIcon = "";
			AV13nodeName = "";
			AV17nodeDescription = "";
			AV33GXM2GXquerySDQueries_Level_Detail_GridSdt = new SdtGXquerySDQueries_Level_Detail_GridSdt_Item(context);
			AV9nodes = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD");
			GXt_objcol_SdtGXqueryQueriesTreeNode1 = new GxExternalCollection( context, "SdtGXqueryQueriesTreeNode", "Jalnora.GXquery.SD");
			AV10node = new SdtGXqueryQueriesTreeNode(context);
			context.Gx_err = 0;
		}

		private IGxSession Gxwebsession ;
		private int AV26gxid ;
		private int AV31GXV1SkipCount ;
		private int AV37GXV1 ;
		private long AV29start ;
		private long AV30count ;
		private string AV21menu ;
		private string AV12nodeType ;
		private string AV15parentNodeType ;
		private string AV11parentNodeName ;
		private string AV23SearchText ;
		private string Gxids ;
		private string AV36Nodeicon_GXI ;
		private string AV14nodeIcon ;
		private string AV13nodeName ;
		private string AV17nodeDescription ;
		private IGxCollection aP7_GXM3RootCol ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQueriesTreeNode ))]
		private IGxCollection AV9nodes ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryQueriesTreeNode ))]
		private IGxCollection GXt_objcol_SdtGXqueryQueriesTreeNode1 ;
		[ObjectCollection(ItemType=typeof( SdtGXquerySDQueries_Level_Detail_GridSdt_Item ))]
		private IGxCollection AV32GXM3RootCol ;
		private SdtGXqueryQueriesTreeNode AV10node ;
		private SdtGXquerySDQueries_Level_Detail_GridSdt_Item AV33GXM2GXquerySDQueries_Level_Detail_GridSdt ;
	}

}
