/*
 * Builds the current user's navigation menu as a two-level collection of menu items, each holding
 * its sub-items. executePrivate reads role flags from session values and feature flags from helper
 * procedures. It then walks the menu rows of cursor 0 and, for each one, the sub-menu rows of
 * cursor 1, keeping only the entries that S121 authorizes, while S111 attaches icons. After that
 * it opens a default menu chosen by role and appends a server-settings menu (cursor 2, gated by
 * S131) and a license-manager menu. The subroutines pass data only through instance fields such as
 * AV31menu, AV40parentMenu, AV8WFMenuAccLvl and AV11authorized, so callers set these before each
 * call, and initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   /// <summary>
   /// Procedure object whose entry points each build a new result collection and rerun initialize,
   /// so per-run state is reset before every execution.
   /// </summary>
   public class pwfgetmenu : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and IsMain
      /// is set so that cleanup closes the connections this instance opened.
      /// </summary>
      public pwfgetmenu( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Name of the workflow data store, read once from the "GXflowDataStore" configuration key
      /// and cached in a static field shared by all instances; "Default" is used when the key is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name read once from the "GXflowDBSchema" configuration key and cached statically;
      /// it falls back to an empty string when the key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Value read once from the "GXflowDeclareRI" configuration key and cached statically, with
      /// an empty fallback.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds a qualifier prefix from the schema, for example "wf" gives "wf." and an empty
      /// schema gives an empty prefix, so the result can be concatenated in front of a name either
      /// way.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Entry point for calls from another program: it reuses the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgetmenu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Creates the result collection before initialize and executePrivate, because executePrivate
      /// clears and fills AV32menuCollection and the out parameter is assigned only after the build
      /// finishes.
      /// </summary>
      public void execute( out GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem> aP0_menuCollection )
      {
         this.AV32menuCollection = new GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow") ;
         initialize();
         executePrivate();
         aP0_menuCollection=this.AV32menuCollection;
      }

      /// <summary>
      /// Same sequence as execute, but the built collection is returned instead of passed through
      /// an out parameter.
      /// </summary>
      public GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem> executeUdp( )
      {
         this.AV32menuCollection = new GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow") ;
         initialize();
         executePrivate();
         aP0_menuCollection=this.AV32menuCollection;
         return AV32menuCollection ;
      }

      /// <summary>
      /// Runs the build asynchronously on a new instance whose context copies this one's submit
      /// configuration; the method returns without waiting for the worker.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem> aP0_menuCollection )
      {
         pwfgetmenu objpwfgetmenu;
         objpwfgetmenu = new pwfgetmenu();
         objpwfgetmenu.AV32menuCollection = new GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem>( context, "WFSDTMenuItem", "GXflow") ;
         objpwfgetmenu.context.SetSubmitInitialConfig(context);
         objpwfgetmenu.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetmenu);
         aP0_menuCollection=this.AV32menuCollection;
      }

      /// <summary>
      /// Thread-pool callback: it runs executePrivate on the instance passed as state, writes any
      /// exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetmenu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV52UsrSH = AV47session.Get("GXflowUsrSH");
         // GXt_boolean1 is a shared temporary that receives out parameters from helper procedures
         // before the value is copied into the named flag.
         GXt_boolean1 = AV26isGAMAuthentication;
         new GXflow.Programs.pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
         AV26isGAMAuthentication = GXt_boolean1;
         // Session values are strings parsed with "." as the decimal separator, and a flag is set
         // only when the value equals exactly 1. S121 and the default-menu choice below depend on
         // these flags.
         AV21hasFunctionalRoles = ( NumberUtil.Val( AV47session.Get("GXFlowHasFunctionalRoles"), ".") == 1 );
         AV23isAdministrator = ( NumberUtil.Val( AV47session.Get("GXFlowIsAdministrator"), ".") == 1 );
         AV29isSAdministrator = ( NumberUtil.Val( AV47session.Get("GXFlowIsSecurityAdministrator"), ".") == 1 );
         AV28isManagerRO = ( NumberUtil.Val( AV47session.Get("GXFlowIsManagerReadOnly"), ".") == 1 );
         AV27isManager = ( NumberUtil.Val( AV47session.Get("GXFlowIsManager"), ".") == 1 );
         AV24isBAdministrator = ( NumberUtil.Val( AV47session.Get("GXFlowIsBackendAdministrator"), ".") == 1 );
         AV25isFormDesigner = ( NumberUtil.Val( AV47session.Get("GXflowIsFormDesigner"), ".") == 1 );
         GXt_boolean1 = AV17enableDocuments;
         new GXflow.Programs.pwfisdocumentsenabled(context ).execute( out  GXt_boolean1) ;
         AV17enableDocuments = GXt_boolean1;
         GXt_boolean1 = AV18enableDynamicForms;
         new GXflow.Programs.pwfisdynamicformsenabled(context ).execute( out  GXt_boolean1) ;
         AV18enableDynamicForms = GXt_boolean1;
         // Clearing the collection keeps repeated runs on the same instance from adding menus a
         // second time.
         AV32menuCollection.Clear();
         /* Using cursor P00OU2 */
         pr_default.execute(0);
         // A status of 101 from the data store provider marks the end of a cursor's rows, and
         // cursor 0 yields the top-level menu rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A794WFMenuId = P00OU2_A794WFMenuId[0];
            A801WFMenuAccLvl = P00OU2_A801WFMenuAccLvl[0];
            A814WFMenuName = P00OU2_A814WFMenuName[0];
            A802WFMenuOrd = P00OU2_A802WFMenuOrd[0];
            // AV31menu and AV40parentMenu are both set to the top menu id, so S121's parent-based
            // checks match the menu itself. AV8WFMenuAccLvl supplies the access level for S121's
            // fallback branch.
            AV31menu = StringUtil.Trim( A794WFMenuId);
            AV40parentMenu = AV31menu;
            AV8WFMenuAccLvl = A801WFMenuAccLvl;
            S121( ) ;
            // When a subroutine requests a return, the open cursor is closed and cleanup runs
            // before leaving. This pattern repeats after every subroutine call.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            // An unauthorized top menu is skipped together with all of its sub-menus, because
            // cursor 1 is only opened inside this branch.
            if ( AV11authorized )
            {
               AV36menuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
               AV36menuItem.gxTpr_Id = StringUtil.Trim( A794WFMenuId);
               // The stored name is trimmed and used as a message key, so the text shown is the
               // localized message for that key.
               AV36menuItem.gxTpr_Name = context.GetMessage( StringUtil.Trim( A814WFMenuName), "");
               AV36menuItem.gxTpr_Isopen = false;
               // Haschildren is set to true before any sub-menu has been checked, so it stays true
               // even when no sub-item is authorized.
               AV36menuItem.gxTpr_Haschildren = true;
               /* Execute user subroutine: 'GET_ICON_URL' */
               S111 ();
               if (returnInSub)
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               AV32menuCollection.Add(AV36menuItem, 0);
               /* Using cursor P00OU3 */
               pr_default.execute(1, new Object[] {A794WFMenuId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A793WFSubMenuVis = P00OU3_A793WFSubMenuVis[0];
                  A791WFSubMenuId = P00OU3_A791WFSubMenuId[0];
                  A863WFSubMenuName = P00OU3_A863WFSubMenuName[0];
                  n863WFSubMenuName = P00OU3_n863WFSubMenuName[0];
                  A792WFSubMenuOrd = P00OU3_A792WFSubMenuOrd[0];
                  A863WFSubMenuName = P00OU3_A863WFSubMenuName[0];
                  n863WFSubMenuName = P00OU3_n863WFSubMenuName[0];
                  // Only AV31menu changes here. AV40parentMenu and AV8WFMenuAccLvl keep the
                  // parent's values, so S121 judges a sub-menu by the parent's rules. For example,
                  // without GAM authentication a sub-menu under "BACKEND" is authorized exactly
                  // when the backend-administrator flag is set.
                  AV31menu = A791WFSubMenuId;
                  S121( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  if ( AV11authorized )
                  {
                     AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
                     AV48subMenuItem.gxTpr_Id = StringUtil.Trim( A791WFSubMenuId);
                     AV48subMenuItem.gxTpr_Name = context.GetMessage( StringUtil.Trim( A863WFSubMenuName), "");
                     AV48subMenuItem.gxTpr_Haschildren = false;
                     AV48subMenuItem.gxTpr_Isselected = false;
                     AV36menuItem.gxTpr_Items.Add(AV48subMenuItem, 0);
                  }
                  // The inner cursor is advanced and closed before the outer cursor moves on to
                  // the next menu row.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Chooses the menu to open and the sub-item to select by role priority: functional roles
         // first, then administrators, managers, backend administrators and form designers. For
         // example, a manager who is also a backend administrator but has no functional roles gets
         // PROCESS_MANAGER and PROCESSES. With no flag set, both ids stay empty.
         if ( AV21hasFunctionalRoles )
         {
            AV15defaultOpenMenu = "DESKTOP";
            AV16defaultSelectedMenu = "INBOX";
         }
         else
         {
            if ( AV29isSAdministrator || AV23isAdministrator )
            {
               AV15defaultOpenMenu = "MANAGEMENT_CONSOLE";
               AV16defaultSelectedMenu = "USERS";
            }
            else
            {
               if ( AV27isManager || AV28isManagerRO )
               {
                  AV15defaultOpenMenu = "PROCESS_MANAGER";
                  AV16defaultSelectedMenu = "PROCESSES";
               }
               else
               {
                  if ( AV24isBAdministrator )
                  {
                     AV15defaultOpenMenu = "BACKEND";
                     AV16defaultSelectedMenu = "MENUS";
                  }
                  else
                  {
                     if ( AV25isFormDesigner )
                     {
                        AV15defaultOpenMenu = "DYNAMIC_FORMS";
                        AV16defaultSelectedMenu = "DYNAMIC_FORM_DEFINITIONS";
                     }
                  }
               }
            }
         }
         // Collection indexes are 1-based, so this loop runs from 1 through Count inclusive.
         AV59GXV1 = 1;
         while ( AV59GXV1 <= AV32menuCollection.Count )
         {
            AV36menuItem = ((GXflow.Programs.SdtWFSDTMenuItem)AV32menuCollection.Item(AV59GXV1));
            // Only the first menu whose id matches is opened, and the loop then stops. Menus
            // before it are explicitly closed, and menus after it keep the closed state they were
            // created with. When the default id is empty or missing from the collection, every
            // menu ends up closed.
            if ( StringUtil.StrCmp(AV36menuItem.gxTpr_Id, AV15defaultOpenMenu) == 0 )
            {
               AV36menuItem.gxTpr_Isopen = true;
               AV60GXV2 = 1;
               while ( AV60GXV2 <= AV36menuItem.gxTpr_Items.Count )
               {
                  AV48subMenuItem = ((GXflow.Programs.SdtWFSDTMenuItem)AV36menuItem.gxTpr_Items.Item(AV60GXV2));
                  // Every sub-item whose id matches the default selection is marked as selected.
                  if ( StringUtil.StrCmp(AV48subMenuItem.gxTpr_Id, AV16defaultSelectedMenu) == 0 )
                  {
                     AV48subMenuItem.gxTpr_Isselected = true;
                  }
                  AV60GXV2 = (int)(AV60GXV2+1);
               }
               break;
            }
            else
            {
               AV36menuItem.gxTpr_Isopen = false;
            }
            AV59GXV1 = (int)(AV59GXV1+1);
         }
         // AV42permission is the input that S131 reads; the menu itself is checked first, and each
         // settings group is checked further down.
         AV42permission = "SETTINGS_SERVER";
         /* Execute user subroutine: 'CHECK_PERMISSION' */
         S131 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         if ( AV11authorized )
         {
            AV36menuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
            AV36menuItem.gxTpr_Id = "SETTINGS_SERVER";
            AV36menuItem.gxTpr_Name = context.GetMessage( "GXWF_SERVER_SETTINGS", "");
            AV36menuItem.gxTpr_Isopen = false;
            AV36menuItem.gxTpr_Haschildren = true;
            // The icon comes from an image id resolved in the current theme and converted to a
            // URL.
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "64368818-b47d-4c9e-949c-c0c134171735", "GXflow", context.GetTheme( )));
            AV32menuCollection.Add(AV36menuItem, 0);
            /* Using cursor P00OU4 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A764WFPrefGrpParGrpId = P00OU4_A764WFPrefGrpParGrpId[0];
               A762WFPrefGrpType = P00OU4_A762WFPrefGrpType[0];
               A761WFPrefGrpDsc = P00OU4_A761WFPrefGrpDsc[0];
               A760WFPrefGrpId = P00OU4_A760WFPrefGrpId[0];
               A763WFPrefGrpOrder = P00OU4_A763WFPrefGrpOrder[0];
               // The permission name for each preference group is derived from the
               // "SETTINGS_SERVER" prefix and the group description, and it overwrites
               // AV42permission before S131 runs.
               GXt_char2 = AV42permission;
               new GXflow.Programs.pwfgetsettingpermissionname(context ).execute( "SETTINGS_SERVER", A761WFPrefGrpDsc, out  GXt_char2) ;
               AV42permission = GXt_char2;
               /* Execute user subroutine: 'CHECK_PERMISSION' */
               S131 ();
               if (returnInSub)
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               if ( AV11authorized )
               {
                  // Group 111 is listed only when GAM authentication is off; every other
                  // authorized group is listed in both modes.
                  if ( A760WFPrefGrpId != 111 || ! AV26isGAMAuthentication )
                  {
                     AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
                     // The sub-item id is "SETTINGS_GROUP" followed by the group id formatted to
                     // 10 digits with no decimals and then trimmed, for example group 5 gives
                     // "SETTINGS_GROUP5".
                     AV35menuId = "SETTINGS_GROUP"+StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0));
                     AV48subMenuItem.gxTpr_Id = AV35menuId;
                     AV48subMenuItem.gxTpr_Name = context.GetMessage( StringUtil.Trim( A761WFPrefGrpDsc), "");
                     AV48subMenuItem.gxTpr_Haschildren = true;
                     AV36menuItem.gxTpr_Items.Add(AV48subMenuItem, 0);
                     // The sub-item is added to the menu first, and pwfgetsettings then receives
                     // it by reference together with the group id.
                     new GXflow.Programs.pwfgetsettings(context ).execute(  A760WFPrefGrpId, ref  AV48subMenuItem) ;
                  }
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // This menu is checked through S121 rather than S131. Without GAM authentication, its
         // license branch requires the administrator or security-administrator flag and then
         // pwfislicenseauthorized.
         AV31menu = "LICENSE_MANAGER";
         /* Execute user subroutine: 'CHECK_AUTHORIZATION' */
         S121 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         if ( AV11authorized )
         {
            AV36menuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
            AV36menuItem.gxTpr_Id = "LICENSE_MANAGER";
            AV36menuItem.gxTpr_Name = context.GetMessage( "GXWF_LICENSE_MANAGER", "");
            AV36menuItem.gxTpr_Isopen = false;
            AV36menuItem.gxTpr_Haschildren = true;
            // Unlike the other icons, this one is read as a localized message value instead of a
            // theme image path.
            AV36menuItem.gxTpr_Iconurl = context.GetMessage( "wf_menu_license", "");
            AV32menuCollection.Add(AV36menuItem, 0);
            // The "LICENSES" and "LICENSE_SETTINGS" sub-items are always added once the license
            // manager is authorized. "NOMINATED_USERS" is added between them only when
            // pwfislicenseproductauthorized returns true for 121.
            AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
            AV48subMenuItem.gxTpr_Id = "LICENSES";
            AV48subMenuItem.gxTpr_Name = context.GetMessage( "GXWF_LICENSES", "");
            AV48subMenuItem.gxTpr_Haschildren = false;
            AV36menuItem.gxTpr_Items.Add(AV48subMenuItem, 0);
            if ( new GXflow.Programs.pwfislicenseproductauthorized(context).executeUdp( 121)==true )
            {
               AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
               AV48subMenuItem.gxTpr_Id = "NOMINATED_USERS";
               AV48subMenuItem.gxTpr_Name = context.GetMessage( "GXWF_NOMINATED_USERS", "");
               AV48subMenuItem.gxTpr_Haschildren = false;
               AV36menuItem.gxTpr_Items.Add(AV48subMenuItem, 0);
            }
            AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
            AV48subMenuItem.gxTpr_Id = "LICENSE_SETTINGS";
            AV48subMenuItem.gxTpr_Name = context.GetMessage( "GXWF_SETTINGS", "");
            AV48subMenuItem.gxTpr_Haschildren = false;
            AV36menuItem.gxTpr_Items.Add(AV48subMenuItem, 0);
         }
         // Normal exit path: cleanup runs after both fixed menus have been handled.
         cleanup();
      }

      /// <summary>
      /// Sets the icon URL of AV36menuItem based on AV31menu, so the caller sets both fields first.
      /// A fixed set of ids maps to theme images, and any other id is passed to pwfgetmenuiconurl,
      /// whose output is used as the icon.
      /// </summary>
      protected void S111( )
      {
         if ( StringUtil.StrCmp(AV31menu, "DESKTOP") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "8f03b41e-6baf-4554-bf58-c4e4540186a4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "PROCESS_MANAGER") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "2566cb21-c683-453b-aea4-194e75a2c733", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "DOCUMENT_MANAGER") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "99c585cb-93e9-436f-a032-b1d4a4400d49", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "EVENT_VIEWER") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "13a8d65d-7582-484b-911d-dfea577c8f2c", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "STATISTICS") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "c0696516-232c-43be-90fa-c3639085cb4a", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "MANAGEMENT_CONSOLE") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "9a50aa56-56ae-4bac-989b-770754066d28", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "BACKEND") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "a74a8585-4989-405e-b670-e8080f69a1a1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV31menu, "DYNAMIC_FORMS") == 0 )
         {
            AV36menuItem.gxTpr_Iconurl = context.convertURL( context.GetImagePath( "68c35442-1e38-41e3-8106-95c39de83380", "GXflow", context.GetTheme( )));
         }
         else
         {
            GXt_char2 = "";
            new GXflow.Programs.pwfgetmenuiconurl(context ).execute( AV31menu, out  GXt_char2) ;
            AV36menuItem.gxTpr_Iconurl = GXt_char2;
         }
      }

      /// <summary>
      /// Decides whether the menu id in AV31menu is visible and stores the result in
      /// AV11authorized, starting from false. With GAM authentication, pwfcheckpermission decides
      /// from the id alone. Otherwise the branches are tried in order: known ids first, then the
      /// BACKEND and DYNAMIC_FORMS parent checks through AV40parentMenu, and finally the access
      /// level in AV8WFMenuAccLvl.
      /// </summary>
      protected void S121( )
      {
         AV11authorized = false;
         if ( AV26isGAMAuthentication )
         {
            GXt_boolean1 = AV11authorized;
            new GXflow.Programs.pwfcheckpermission(context ).execute( AV31menu, out  GXt_boolean1) ;
            AV11authorized = GXt_boolean1;
         }
         else
         {
            if ( StringUtil.StrCmp(AV31menu, "DESKTOP") == 0 )
            {
               AV11authorized = AV21hasFunctionalRoles;
            }
            else if ( ( StringUtil.StrCmp(AV31menu, "PROCESS_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "DOCUMENT_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "EVENT_VIEWER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "STATISTICS") == 0 ) )
            {
               // Process, document, event and statistics screens are open to managers, read-only
               // managers and administrators, but not to security administrators.
               AV11authorized = ( AV27isManager || AV28isManagerRO ) || AV23isAdministrator;
            }
            else if ( StringUtil.StrCmp(AV31menu, "MANAGEMENT_CONSOLE") == 0 )
            {
               AV11authorized = AV23isAdministrator || AV29isSAdministrator;
            }
            else if ( ( StringUtil.StrCmp(AV31menu, "BACKEND") == 0 ) || ( StringUtil.StrCmp(AV40parentMenu, "BACKEND") == 0 ) )
            {
               AV11authorized = AV24isBAdministrator;
            }
            else if ( ( StringUtil.StrCmp(AV31menu, "DYNAMIC_FORMS") == 0 ) || ( StringUtil.StrCmp(AV40parentMenu, "DYNAMIC_FORMS") == 0 ) )
            {
               AV11authorized = AV25isFormDesigner;
            }
            else if ( ( StringUtil.StrCmp(AV31menu, "LICENSE_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "LICENSES") == 0 ) || ( StringUtil.StrCmp(AV31menu, "NOMINATED_USERS") == 0 ) || ( StringUtil.StrCmp(AV31menu, "LICENSE_SETTINGS") == 0 ) )
            {
               AV11authorized = AV23isAdministrator || AV29isSAdministrator;
            }
            else
            {
               // Access-level fallback for ids not listed above. A level of 0 or less opens the
               // entry to everyone, 1 requires functional roles, 2 requires a manager or
               // administrator flag, and 3 requires an administrator or security administrator.
               // Any level above 3 leaves the entry unauthorized. For example, level 2 with only
               // the read-only-manager flag gives true.
               if ( AV8WFMenuAccLvl > 0 )
               {
                  if ( AV8WFMenuAccLvl == 1 )
                  {
                     AV11authorized = AV21hasFunctionalRoles;
                  }
                  else if ( AV8WFMenuAccLvl == 2 )
                  {
                     AV11authorized = ( AV27isManager || AV28isManagerRO ) || AV23isAdministrator;
                  }
                  else if ( AV8WFMenuAccLvl == 3 )
                  {
                     AV11authorized = AV23isAdministrator || AV29isSAdministrator;
                  }
               }
               else
               {
                  AV11authorized = true;
               }
            }
         }
         // Feature gates run after both modes, including GAM. Because they apply only when the
         // entry is already authorized, the document and dynamic-form flags can only turn true
         // into false. The license check replaces the result with pwfislicenseauthorized's answer.
         if ( AV11authorized )
         {
            if ( ( StringUtil.StrCmp(AV31menu, "DOCUMENT_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "MY_DOCUMENTS") == 0 ) )
            {
               AV11authorized = AV17enableDocuments;
            }
            if ( StringUtil.StrCmp(AV31menu, "DYNAMIC_FORMS") == 0 )
            {
               AV11authorized = AV18enableDynamicForms;
            }
            if ( ( StringUtil.StrCmp(AV31menu, "LICENSE_MANAGER") == 0 ) || ( StringUtil.StrCmp(AV31menu, "LICENSES") == 0 ) || ( StringUtil.StrCmp(AV31menu, "NOMINATED_USERS") == 0 ) || ( StringUtil.StrCmp(AV31menu, "LICENSE_SETTINGS") == 0 ) )
            {
               GXt_boolean1 = AV11authorized;
               new GXflow.Programs.pwfislicenseauthorized(context ).execute( out  GXt_boolean1) ;
               AV11authorized = GXt_boolean1;
            }
         }
      }

      /// <summary>
      /// Permission check for the settings menu and its groups, using the name in AV42permission
      /// and writing AV11authorized, which starts from false. With GAM authentication,
      /// pwfcheckpermission decides. Otherwise only administrators or security administrators can
      /// pass.
      /// </summary>
      protected void S131( )
      {
         AV11authorized = false;
         if ( AV26isGAMAuthentication )
         {
            GXt_boolean1 = AV11authorized;
            new GXflow.Programs.pwfcheckpermission(context ).execute( AV42permission, out  GXt_boolean1) ;
            AV11authorized = GXt_boolean1;
         }
         else
         {
            if ( AV23isAdministrator || AV29isSAdministrator )
            {
               // When AV9WFPrefGrpId is 109, authorization additionally requires the first row of
               // cursor 3 to hold a value that parses to exactly 1. With no row, the result stays
               // false.
               if ( AV9WFPrefGrpId == 109 )
               {
                  /* Using cursor P00OU5 */
                  pr_default.execute(3);
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A85WFPrefId = P00OU5_A85WFPrefId[0];
                     A83WFPrefValue = P00OU5_A83WFPrefValue[0];
                     if ( NumberUtil.Val( A83WFPrefValue, ".") == 1 )
                     {
                        AV11authorized = true;
                     }
                     // The loop reads at most one row: the break after the first row means later
                     // rows are never read.
                     break;
                  }
                  pr_default.close(3);
               }
               else
               {
                  AV11authorized = true;
               }
            }
         }
      }

      /// <summary>
      /// Shared exit for every path in executePrivate. Connections are closed only for a standalone
      /// instance (IsMain), so a caller's context remains usable.
      /// </summary>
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

      /// <summary>
      /// Resets per-run fields and allocates the one-element buffers that each cursor writes its
      /// current row into. It must run before executePrivate, which reads AV47session and
      /// pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV52UsrSH = "";
         AV47session = context.GetSession();
         scmdbuf = "";
         P00OU2_A794WFMenuId = new string[] {""} ;
         P00OU2_A801WFMenuAccLvl = new short[1] ;
         P00OU2_A814WFMenuName = new string[] {""} ;
         P00OU2_A802WFMenuOrd = new short[1] ;
         A794WFMenuId = "";
         A814WFMenuName = "";
         AV31menu = "";
         AV40parentMenu = "";
         AV36menuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
         P00OU3_A794WFMenuId = new string[] {""} ;
         P00OU3_A793WFSubMenuVis = new short[1] ;
         P00OU3_A791WFSubMenuId = new string[] {""} ;
         P00OU3_A863WFSubMenuName = new string[] {""} ;
         P00OU3_n863WFSubMenuName = new bool[] {false} ;
         P00OU3_A792WFSubMenuOrd = new short[1] ;
         A791WFSubMenuId = "";
         A863WFSubMenuName = "";
         AV48subMenuItem = new GXflow.Programs.SdtWFSDTMenuItem(context);
         AV15defaultOpenMenu = "";
         AV16defaultSelectedMenu = "";
         AV42permission = "";
         P00OU4_A764WFPrefGrpParGrpId = new short[1] ;
         P00OU4_A762WFPrefGrpType = new string[] {""} ;
         P00OU4_A761WFPrefGrpDsc = new string[] {""} ;
         P00OU4_A760WFPrefGrpId = new short[1] ;
         P00OU4_A763WFPrefGrpOrder = new short[1] ;
         A762WFPrefGrpType = "";
         A761WFPrefGrpDsc = "";
         AV35menuId = "";
         GXt_char2 = "";
         P00OU5_A85WFPrefId = new short[1] ;
         P00OU5_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         // Each inner array binds buffers to a cursor by position (0: menus, 1: sub-menus, 2:
         // preference groups, 3: preference value), so the order and types must match the cursor
         // numbers and the column reads in executePrivate and S131.
         pr_default = new DataStoreProvider(context, new pwfgetmenu__default(),
            new Object[][] {
                new Object[] {
               P00OU2_A794WFMenuId, P00OU2_A801WFMenuAccLvl, P00OU2_A814WFMenuName, P00OU2_A802WFMenuOrd
               }
               , new Object[] {
               P00OU3_A794WFMenuId, P00OU3_A793WFSubMenuVis, P00OU3_A791WFSubMenuId, P00OU3_A863WFSubMenuName, P00OU3_n863WFSubMenuName, P00OU3_A792WFSubMenuOrd
               }
               , new Object[] {
               P00OU4_A764WFPrefGrpParGrpId, P00OU4_A762WFPrefGrpType, P00OU4_A761WFPrefGrpDsc, P00OU4_A760WFPrefGrpId, P00OU4_A763WFPrefGrpOrder
               }
               , new Object[] {
               P00OU5_A85WFPrefId, P00OU5_A83WFPrefValue
               }
            }
         );
         // The context's error code is reset to 0 at the end of initialization.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for configuration values, shared across all instances; the first read of
      /// each key fixes its value for the process.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short A801WFMenuAccLvl ;
      private short A802WFMenuOrd ;
      /// <summary>
      /// Access level of the current top-level menu row, kept while its sub-menus are checked so
      /// that S121 applies the parent's level to them.
      /// </summary>
      private short AV8WFMenuAccLvl ;
      private short A793WFSubMenuVis ;
      private short A792WFSubMenuOrd ;
      private short A764WFPrefGrpParGrpId ;
      private short A760WFPrefGrpId ;
      private short A763WFPrefGrpOrder ;
      private short AV9WFPrefGrpId ;
      private short A85WFPrefId ;
      private int AV59GXV1 ;
      private int AV60GXV2 ;
      private string AV52UsrSH ;
      private string scmdbuf ;
      private string A794WFMenuId ;
      private string A814WFMenuName ;
      /// <summary>
      /// Menu id under test; S111 and S121 read it as their input.
      /// </summary>
      private string AV31menu ;
      /// <summary>
      /// Id of the current top-level menu; S121 compares it with "BACKEND" and "DYNAMIC_FORMS".
      /// </summary>
      private string AV40parentMenu ;
      private string A791WFSubMenuId ;
      private string A863WFSubMenuName ;
      private string AV15defaultOpenMenu ;
      private string AV16defaultSelectedMenu ;
      private string AV42permission ;
      private string A762WFPrefGrpType ;
      private string A761WFPrefGrpDsc ;
      private string AV35menuId ;
      private string GXt_char2 ;
      private bool AV26isGAMAuthentication ;
      private bool AV21hasFunctionalRoles ;
      private bool AV23isAdministrator ;
      private bool AV29isSAdministrator ;
      private bool AV28isManagerRO ;
      private bool AV27isManager ;
      private bool AV24isBAdministrator ;
      private bool AV25isFormDesigner ;
      private bool AV17enableDocuments ;
      private bool AV18enableDynamicForms ;
      /// <summary>
      /// Checked after every subroutine call; when true, executePrivate closes the open cursor and
      /// cleans up.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result slot shared by S121 and S131; each subroutine resets it to false before deciding.
      /// </summary>
      private bool AV11authorized ;
      private bool n863WFSubMenuName ;
      private bool GXt_boolean1 ;
      private string A83WFPrefValue ;
      private GeneXus.Http.IGxSession AV47session ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers filled by the data store provider on each read; the fields named
      /// with an A prefix copy from them right after a read.
      /// </summary>
      private string[] P00OU2_A794WFMenuId ;
      private short[] P00OU2_A801WFMenuAccLvl ;
      private string[] P00OU2_A814WFMenuName ;
      private short[] P00OU2_A802WFMenuOrd ;
      private string[] P00OU3_A794WFMenuId ;
      private short[] P00OU3_A793WFSubMenuVis ;
      private string[] P00OU3_A791WFSubMenuId ;
      private string[] P00OU3_A863WFSubMenuName ;
      private bool[] P00OU3_n863WFSubMenuName ;
      private short[] P00OU3_A792WFSubMenuOrd ;
      private short[] P00OU4_A764WFPrefGrpParGrpId ;
      private string[] P00OU4_A762WFPrefGrpType ;
      private string[] P00OU4_A761WFPrefGrpDsc ;
      private short[] P00OU4_A760WFPrefGrpId ;
      private short[] P00OU4_A763WFPrefGrpOrder ;
      private short[] P00OU5_A85WFPrefId ;
      private string[] P00OU5_A83WFPrefValue ;
      private GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem> aP0_menuCollection ;
      /// <summary>
      /// Result being built; every entry point creates it before initialize, and executePrivate
      /// fills it.
      /// </summary>
      private GXBaseCollection<GXflow.Programs.SdtWFSDTMenuItem> AV32menuCollection ;
      private GXflow.Programs.SdtWFSDTMenuItem AV36menuItem ;
      private GXflow.Programs.SdtWFSDTMenuItem AV48subMenuItem ;
   }

}
