/*
 * Builds navigation data for a backend UI. One procedure turns a security menu option list into
 * sidebar items: it calls itself on each option's child nodes and flattens the returned items into
 * sub-items, filtered by multitenancy, the repository's authentication master id and administrator
 * rights. A second procedure returns a fixed account dropdown. Both follow the same path: execute
 * or executeSubmit prepares the output collection, initialize resets the working fields,
 * executePrivate fills the output, and cleanup closes connections only for an instance that
 * created its own context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graph;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XMLSerializer;
using System;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
namespace GeneXus.Security.Backend
{
	public class gam_getbackendmenu : GXProcedure
	{
		/// <summary>
		/// Requests the framework's integrated security check for this procedure at the low level.
		/// </summary>
		protected override bool IntegratedSecurityEnabled { get { return true; } }
		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow; } }
		/// <summary>
		/// Standalone entry: creates and owns its context, so IsMain is true and cleanup will close
		/// that context's connections.
		/// </summary>
		public gam_getbackendmenu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GAMDesignSystem", true);
		}

		/// <summary>
		/// Nested entry used by the recursive call below: shares the caller's context, and cleanup
		/// leaves its connections open.
		/// </summary>
		public gam_getbackendmenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Expects a non-null option list; a fresh output collection is created on each call before
		/// initialize and the walk.
		/// </summary>
		public void execute( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList> aP0_GAMMenuOptionList ,
							 out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP1_Gxm2rootcol )
		{
			this.AV5GAMMenuOptionList = aP0_GAMMenuOptionList;
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo") ;
			initialize();
			executePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the same collection that execute builds, for callers that use the procedure as a
		/// function.
		/// </summary>
		public GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> executeUdp( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList> aP0_GAMMenuOptionList )
		{
			execute(aP0_GAMMenuOptionList, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Runs the walk on a separate instance with its own context, given the caller's submit
		/// configuration, through the framework's Submit.
		/// </summary>
		public void executeSubmit( GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList> aP0_GAMMenuOptionList ,
								   out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP1_Gxm2rootcol )
		{
			gam_getbackendmenu objgam_getbackendmenu;
			objgam_getbackendmenu = new gam_getbackendmenu();
			objgam_getbackendmenu.AV5GAMMenuOptionList = aP0_GAMMenuOptionList;
			objgam_getbackendmenu.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo") ;
			objgam_getbackendmenu.context.SetSubmitInitialConfig(context);
			objgam_getbackendmenu.initialize();
			Submit( executePrivateCatch,objgam_getbackendmenu);
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log and rethrows it, so the
		/// failure still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_getbackendmenu)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The collection is read with Item(1) through Item(Count), so the counter starts at 1
			// and the bound is inclusive.
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV5GAMMenuOptionList.Count )
			{
				AV6MenuItem = (GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList)AV5GAMMenuOptionList.Item(AV15GXV1);
				// The repository is loaded lazily: initialize leaves it with an empty Guid, so the
				// first option triggers a get and later options reuse the loaded one.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMRepository.gxTpr_Guid)) )
				{
					AV10GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
				}
				Gxm1sidebaritems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem(context);
				Gxm2rootcol.Add(Gxm1sidebaritems, 0);
				// The numeric id becomes trimmed text; for example, id 12 gives "12", with Trim
				// removing the padding that Str adds to reach 12 characters.
				Gxm1sidebaritems.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV6MenuItem.gxTpr_Id), 12, 0));
				Gxm1sidebaritems.gxTpr_Title = StringUtil.Trim( AV6MenuItem.gxTpr_Name);
				// Only leaf options get a link target; options with children act as expandable
				// headers.
				if ( AV6MenuItem.gxTpr_Nodes.Count == 0 )
				{
					Gxm1sidebaritems.gxTpr_Target = AV6MenuItem.gxTpr_Link;
				}
				AV9Image = context.GetImagePath( AV6MenuItem.gxTpr_Icon, "GAM", context.GetTheme());
				// The sidebar icon is the URL form of the option's icon path.
				AV16Image_GXI = GXDbFile.PathToUrl( AV6MenuItem.gxTpr_Icon);
				Gxm1sidebaritems.gxTpr_Icon = AV16Image_GXI;
				Gxm1sidebaritems.gxTpr_Hassubitems = (AV6MenuItem.gxTpr_Nodes.Count>0);
				// Children are built by a nested instance sharing this context. Its top-level
				// items come back and are flattened below into this item's sub-items, keeping only
				// id, title and target, so levels deeper than one are not carried over.
				if ( AV6MenuItem.gxTpr_Nodes.Count > 0 )
				{
					GXt_objcol_SdtSidebarItems_SidebarItem1 = AV7SidebarItems;
					new gam_getbackendmenu(context ).execute( AV6MenuItem.gxTpr_Nodes, out  GXt_objcol_SdtSidebarItems_SidebarItem1) ;
					AV7SidebarItems = GXt_objcol_SdtSidebarItems_SidebarItem1;
				}
				AV17GXV2 = 1;
				while ( AV17GXV2 <= AV7SidebarItems.Count )
				{
					AV8SubmenuItem = (GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem)AV7SidebarItems.Item(AV17GXV2);
					// A sub-item is skipped in three cases, compared in lower case: "change
					// repository" under "repository" when the installation is not multitenant;
					// "authentication types" under "settings" when the repository has a nonzero
					// authentication master repository id; and "repositories" under "settings"
					// when the current user is not a GAM administrator. Names are compared before
					// each GAM call, so those calls run only for matching titles.
					if ( ! ( ( StringUtil.StrCmp(StringUtil.Lower(AV6MenuItem.gxTpr_Name), "repository") == 0 ) && ( StringUtil.StrCmp(StringUtil.Lower(AV8SubmenuItem.gxTpr_Title), "change repository") == 0 ) && ! new GeneXus.Programs.genexussecurity.SdtGAM(context).ismultitenant() ) && ! ( ( StringUtil.StrCmp(StringUtil.Lower(AV6MenuItem.gxTpr_Name), "settings") == 0 ) && ( StringUtil.StrCmp(StringUtil.Lower(AV8SubmenuItem.gxTpr_Title), "authentication types") == 0 ) && ! (0==AV10GAMRepository.gxTpr_Authenticationmasterrepositoryid) ) && ! ( ( StringUtil.StrCmp(StringUtil.Lower(AV6MenuItem.gxTpr_Name), "settings") == 0 ) && ( StringUtil.StrCmp(StringUtil.Lower(AV8SubmenuItem.gxTpr_Title), "repositories") == 0 ) && ! new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).isgamadministrator(out  AV11GAMErrorCollection) ) )
					{
						Gxm3sidebaritems_sidebarsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem(context);
						Gxm1sidebaritems.gxTpr_Sidebarsubitems.Add(Gxm3sidebaritems_sidebarsubitems, 0);
						// Sub-item ids join the parent and child ids; for example, parent 12 and
						// child id "5" give "12_5". The trailing empty arguments fill unused
						// placeholders.
						Gxm3sidebaritems_sidebarsubitems.gxTpr_Id = StringUtil.Format( "%1_%2", StringUtil.LTrimStr( (decimal)(AV6MenuItem.gxTpr_Id), 12, 0), StringUtil.Trim( AV8SubmenuItem.gxTpr_Id), "", "", "", "", "", "", "");
						Gxm3sidebaritems_sidebarsubitems.gxTpr_Title = StringUtil.Trim( AV8SubmenuItem.gxTpr_Title);
						Gxm3sidebaritems_sidebarsubitems.gxTpr_Target = AV8SubmenuItem.gxTpr_Target;
					}
					AV17GXV2 = (int)(AV17GXV2+1);
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// cleanup runs at the end of every walk, including inside each nested instance.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context, so nested calls
		/// do not close the caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field to an empty object before each run; the empty repository is
		/// what makes the lazy load above fire.
		/// </summary>
		public override void initialize( )
		{
			AV6MenuItem = new GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList(context);
			AV10GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			Gxm1sidebaritems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem(context);
			AV9Image = "";
			AV16Image_GXI = "";
			AV7SidebarItems = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo");
			GXt_objcol_SdtSidebarItems_SidebarItem1 = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem>( context, "SidebarItem", "GeneXusUnanimo");
			AV8SubmenuItem = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem(context);
			AV11GAMErrorCollection = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
			Gxm3sidebaritems_sidebarsubitems = new GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem(context);
		}

		private int AV15GXV1 ;
		private int AV17GXV2 ;
		private string AV16Image_GXI ;
		private string AV9Image ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> aP1_Gxm2rootcol ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList> AV5GAMMenuOptionList ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> Gxm2rootcol ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> AV7SidebarItems ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem> GXt_objcol_SdtSidebarItems_SidebarItem1 ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMErrorCollection ;
		private GeneXus.Programs.genexussecurity.SdtGAMMenuOptionList AV6MenuItem ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV10GAMRepository ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem Gxm1sidebaritems ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem AV8SubmenuItem ;
		private GeneXus.Programs.genexusunanimo.SdtSidebarItems_SidebarItem_SubItem Gxm3sidebaritems_sidebarsubitems ;
	}

	/// <summary>
	/// Returns the account dropdown as two fixed entries whose titles are localized.
	/// </summary>
	public class gam_getcurrentaccountmenu : GXProcedure
	{
		protected override bool IntegratedSecurityEnabled { get { return true; } }
		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow; } }
		public gam_getcurrentaccountmenu( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GAMDesignSystem", true);
		}

		public gam_getcurrentaccountmenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Takes no input; the same two entries are produced on every call.
		/// </summary>
		public void execute( out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem>( context, "DropdownItem", "GeneXusUnanimo") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> executeUdp( )
		{
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( out GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol )
		{
			gam_getcurrentaccountmenu objgam_getcurrentaccountmenu;
			objgam_getcurrentaccountmenu = new gam_getcurrentaccountmenu();
			objgam_getcurrentaccountmenu.Gxm2rootcol = new GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem>( context, "DropdownItem", "GeneXusUnanimo") ;
			objgam_getcurrentaccountmenu.context.SetSubmitInitialConfig(context);
			objgam_getcurrentaccountmenu.initialize();
			Submit( executePrivateCatch,objgam_getcurrentaccountmenu);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_getcurrentaccountmenu)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
			Gxm2rootcol.Add(Gxm1dropdownitems, 0);
			// The id stays fixed text, while the title is passed through GetMessage for the
			// current language.
			Gxm1dropdownitems.gxTpr_Id = "myaccount";
			Gxm1dropdownitems.gxTpr_Title = context.GetMessage( "My account", "");
			Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
			Gxm2rootcol.Add(Gxm1dropdownitems, 0);
			Gxm1dropdownitems.gxTpr_Id = "change-password";
			Gxm1dropdownitems.gxTpr_Title = context.GetMessage( "Change Password", "");
			cleanup();
		}

		/// <summary>
		/// As in the sidebar procedure, connections are closed only when this instance owns its
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
		}

		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol ;
		private GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> Gxm2rootcol ;
		private GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem Gxm1dropdownitems ;
	}

}
