/*
 * Builds the sidebar item collection from the menu tree that pwfgetmenu returns, copying at most
 * three levels. Top-level entries get an id, title, sub-item flag and icon. Second- and
 * third-level entries get an id, a title and a target link from pwfgetmenutargeturl. Each new
 * sidebar item is added to its parent's collection and then filled in from the matching menu item.
 * Every helper procedure runs on this instance's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfsidebaritemsdp : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		public wfsidebaritemsdp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup keeps that context's
		/// connections open.
		/// </summary>
		public wfsidebaritemsdp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// A new empty result collection is created on each call before initialize and
		/// ExecutePrivate fill it, so a menu with no entries returns an empty collection.
		/// </summary>
		public void execute( out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo") ;
			initialize();
			ExecutePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> executeUdp( )
		{
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo") ;
			SubmitImpl();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			GXt_objcol_SdtWFSDTMenuItem1 = AV5menuCollection;
			// pwfgetmenu supplies the menu tree. Its result replaces the empty collection that
			// initialize created.
			new pwfgetmenu(context ).execute( out  GXt_objcol_SdtWFSDTMenuItem1) ;
			AV5menuCollection = GXt_objcol_SdtWFSDTMenuItem1;
			AV13GXV1 = 1;
			// Menu collections are walked with 1-based indexes running from 1 to Count.
			while ( AV13GXV1 <= AV5menuCollection.Count )
			{
				AV6menuItem = ((SdtWFSDTMenuItem)AV5menuCollection.Item(AV13GXV1));
				Gxm1sidebaritems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem(context);
				Gxm2rootcol.Add(Gxm1sidebaritems, 0);
				Gxm1sidebaritems.gxTpr_Id = AV6menuItem.gxTpr_Id;
				Gxm1sidebaritems.gxTpr_Title = AV6menuItem.gxTpr_Name;
				// Top-level items take their sub-item flag from the menu's own Haschildren value
				// and get an icon but no target link, unlike the lower levels.
				Gxm1sidebaritems.gxTpr_Hassubitems = AV6menuItem.gxTpr_Haschildren;
				Gxm1sidebaritems.gxTpr_Icon = AV6menuItem.gxTpr_Iconurl;
				AV14GXV2 = 1;
				while ( AV14GXV2 <= AV6menuItem.gxTpr_Items.Count )
				{
					AV7menuItemChild = ((SdtWFSDTMenuItem)AV6menuItem.gxTpr_Items.Item(AV14GXV2));
					Gxm3sidebaritems_sidebarsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem(context);
					Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
					Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = AV7menuItemChild.gxTpr_Id;
					Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = AV7menuItemChild.gxTpr_Name;
					GXt_char2 = "";
					// Each second-level item costs one new pwfgetmenutargeturl call on the shared
					// context, keyed by the menu item's id.
					new pwfgetmenutargeturl(context ).execute( AV7menuItemChild.gxTpr_Id, out  GXt_char2) ;
					Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = GXt_char2;
					// At this level the flag is computed from the child count, so it is true
					// exactly when third-level entries follow.
					Gxm3sidebaritems_sidebarsubitems.gxTpr_Hassubitems = (AV7menuItemChild.gxTpr_Items.Count>0);
					AV15GXV3 = 1;
					// The third level is the deepest one copied. Children of these items are never
					// read, and third-level entries get no sub-item flag.
					while ( AV15GXV3 <= AV7menuItemChild.gxTpr_Items.Count )
					{
						AV8menuItemChildLevel3 = ((SdtWFSDTMenuItem)AV7menuItemChild.gxTpr_Items.Item(AV15GXV3));
						Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
						Gxm3sidebaritems_sidebarsubitems.gxTpr_Sidebarsubsubitems.Add(Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems, 0);
						Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Id = AV8menuItemChildLevel3.gxTpr_Id;
						Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Title = AV8menuItemChildLevel3.gxTpr_Name;
						GXt_char2 = "";
						new pwfgetmenutargeturl(context ).execute( AV8menuItemChildLevel3.gxTpr_Id, out  GXt_char2) ;
						Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems.gxTpr_Target = GXt_char2;
						AV15GXV3 = (int)(AV15GXV3+1);
					}
					AV14GXV2 = (int)(AV14GXV2+1);
				}
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			this.cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate. Connections are closed only for an instance built
		/// with the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every working field an empty object before the loops run. ExecutePrivate then
		/// replaces each one with real menu and sidebar items.
		/// </summary>
		public override void initialize( )
		{
			AV5menuCollection = new GXBaseCollection<SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow_Stable");
			GXt_objcol_SdtWFSDTMenuItem1 = new GXBaseCollection<SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow_Stable");
			AV6menuItem = new SdtWFSDTMenuItem(context);
			Gxm1sidebaritems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem(context);
			AV7menuItemChild = new SdtWFSDTMenuItem(context);
			Gxm3sidebaritems_sidebarsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem(context);
			AV8menuItemChildLevel3 = new SdtWFSDTMenuItem(context);
			Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem_SubSubItem(context);
			GXt_char2 = "";
		}

		private int AV13GXV1 ;
		private int AV14GXV2 ;
		private int AV15GXV3 ;
		private string GXt_char2 ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> Gxm2rootcol ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP0_Gxm2rootcol ;
		private GXBaseCollection<SdtWFSDTMenuItem> AV5menuCollection ;
		private GXBaseCollection<SdtWFSDTMenuItem> GXt_objcol_SdtWFSDTMenuItem1 ;
		private SdtWFSDTMenuItem AV6menuItem ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem Gxm1sidebaritems ;
		private SdtWFSDTMenuItem AV7menuItemChild ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem Gxm3sidebaritems_sidebarsubitems ;
		private SdtWFSDTMenuItem AV8menuItemChildLevel3 ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem_SubSubItem Gxm4sidebaritems_sidebarsubitems_sidebarsubsubitems ;
		/// <summary>
		/// Read from configuration on first use and cached in a static field. The default is
		/// "Default" when the key is missing.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if( GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

}
