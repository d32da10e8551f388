/*
 * Builds the toolbar model for a query screen: a toolbar object holding top-level buttons and two
 * drop-down menus, where some entries appear only when the caller's permission flags allow them.
 * Each entry point copies the three flags into fields, creates an empty toolbar, calls initialize
 * and then executePrivate, which fills the toolbar and ends by calling cleanup. execute hands the
 * toolbar back through an out parameter, executeUdp returns it, and executeSubmit runs the same
 * build on a new instance on a thread-pool thread. Every icon is resolved from an image id
 * together with the context's current theme.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class querytoolbar : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads the data stores into it. IsMain is set to true so
      /// that cleanup closes this context's connections. The default theme set here is what
      /// GetTheme later returns when icon paths are built.
      /// </summary>
      public querytoolbar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("TalraTia");
      }

      /// <summary>
      /// Shares the caller's context, so icons follow whatever theme that context already has.
      /// IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public querytoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The toolbar must exist before executePrivate runs, because executePrivate adds every
      /// button into its Buttons collection; initialize also resets Gx_err before the build starts.
      /// </summary>
      public void execute( bool aP0_ViewMode ,
                           bool aP1_HasModifyPermission ,
                           bool aP2_HasNewQueryPermission ,
                           out SdtgxuiToolbar aP3_Gxm2gxuitoolbar )
      {
         this.AV5ViewMode = aP0_ViewMode;
         this.AV6HasModifyPermission = aP1_HasModifyPermission;
         this.AV7HasNewQueryPermission = aP2_HasNewQueryPermission;
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP3_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the built toolbar instead of using an out
      /// parameter. It also stores the toolbar in the aP3 field.
      /// </summary>
      public SdtgxuiToolbar executeUdp( bool aP0_ViewMode ,
                                        bool aP1_HasModifyPermission ,
                                        bool aP2_HasNewQueryPermission )
      {
         this.AV5ViewMode = aP0_ViewMode;
         this.AV6HasModifyPermission = aP1_HasModifyPermission;
         this.AV7HasNewQueryPermission = aP2_HasNewQueryPermission;
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP3_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// The worker is built with the parameterless constructor, so it gets its own context and
      /// IsMain is true; SetSubmitInitialConfig then takes settings from the caller's context.
      /// initialize must be called here because the thread-pool callback only calls executePrivate.
      /// The method returns as soon as the work is queued, without waiting for the toolbar to be
      /// filled.
      /// </summary>
      public void executeSubmit( bool aP0_ViewMode ,
                                 bool aP1_HasModifyPermission ,
                                 bool aP2_HasNewQueryPermission ,
                                 out SdtgxuiToolbar aP3_Gxm2gxuitoolbar )
      {
         querytoolbar objquerytoolbar;
         objquerytoolbar = new querytoolbar();
         objquerytoolbar.AV5ViewMode = aP0_ViewMode;
         objquerytoolbar.AV6HasModifyPermission = aP1_HasModifyPermission;
         objquerytoolbar.AV7HasNewQueryPermission = aP2_HasNewQueryPermission;
         objquerytoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objquerytoolbar.context.SetSubmitInitialConfig(context);
         objquerytoolbar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objquerytoolbar);
         aP3_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo must be a querytoolbar instance, otherwise the cast
      /// throws. Any exception from the build is written to the event log under a fixed source name
      /// and is then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((querytoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("TalraTia40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// One field, Gxm1, holds the current top-level button and is replaced by each new
      /// SdtgxuiButton, so every later property set only touches the newest button. Each menu item
      /// is added to the Items of whatever Gxm1 holds at that moment, so the AddChart and
      /// MoreActions menus have to be created right before their items. Counting the flags: 7
      /// top-level buttons are always added, and up to 10 when both permissions are true.
      /// </summary>
      private void executePrivate( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         // Insert is always added but is marked hidden.
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Insert";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = true;
         // The image id is resolved against the current theme, and the resulting path is then
         // converted into a URL for the client.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         // Delete is always added, and it is both hidden and disabled.
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = true;
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         // The double negation is just the flag itself, so Save is added only when the caller has
         // modify permission.
         if ( ! ( ! AV6HasModifyPermission ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            Gxm1gxuitoolbar_buttons.gxTpr_Id = "Save";
            Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
            Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
            Gxm1gxuitoolbar_buttons.gxTpr_Disabled = false;
            Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "a07c7d63-d425-41d8-bec5-b13da0bceb8e", "", context.GetTheme( )));
            Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         }
         // SaveAs, and EditView in the next block, are added only when the new-query flag is true.
         if ( ! ( ! AV7HasNewQueryPermission ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            Gxm1gxuitoolbar_buttons.gxTpr_Id = "SaveAs";
            Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
            Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
            Gxm1gxuitoolbar_buttons.gxTpr_Disabled = false;
            Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "67452d51-bcdf-44a3-9dc4-67d9b65a2dd0", "", context.GetTheme( )));
            Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         }
         if ( ! ( ! AV7HasNewQueryPermission ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            Gxm1gxuitoolbar_buttons.gxTpr_Id = "EditView";
            Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
            Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
            // Picks one of two icons depending on the view mode: the first image id when
            // AV5ViewMode is true, the second when it is false.
            Gxm1gxuitoolbar_buttons.gxTpr_Icon = AV5ViewMode ? context.convertURL( context.GetImagePath( "b8f8df73-a0b9-41ce-a1c7-82bf74a3664d", "", context.GetTheme( ))) : context.convertURL( context.GetImagePath( "8660ab4b-b051-4681-ae3f-8fe5d86e2d8b", "", context.GetTheme( )));
            Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         }
         // Refresh is always added and explicitly enabled.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Refresh";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = false;
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "bb7ecb50-cd67-47d8-ba13-cdd624127f0f", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // AddTable and AddPivotTable do not set Disabled here, so they keep whatever a new
         // SdtgxuiButton starts with.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddTable";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "f6ad9395-4b60-41a5-b021-69ee7838b603", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddPivotTable";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "521b90d9-83ea-44b6-8c4d-337b2a129803", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddChart";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "a43c9729-3eef-4b71-86f0-4a2e5bafd703", "", context.GetTheme( )));
         // The Menu type makes this button a container; the next eleven items are added to its
         // Items, and none of them depend on the permission flags.
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         // Gxm3 is reused for every menu item in the same way that Gxm1 is reused for top-level
         // buttons.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartColumn";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "9f459eb1-d73b-41bd-864a-ca3c44e14e89", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartStackedColumn";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "2b8f602f-f132-4fa5-94ff-0e1616d735d7", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartBar";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "af8951cf-d023-4fc1-8966-2ce941f02b40", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartStackedBar";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "656af64b-9ec2-4e88-ae85-d39d8635821b", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartArea";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "46d1eb67-6f6e-415a-a5bb-bb1224da7ebb", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartStackedArea";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "e6886173-49d1-4306-9a06-cfa88a80a363", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartLine";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ae388fd5-7b90-47a6-881f-1d4d9e201351", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartPie";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "40c1067c-6c98-478b-b0e3-9116388298a6", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartDoughnut";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "8c5c2025-b0ef-40ac-b7d2-99a0f4c276c4", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartColumnLine";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "092cabe5-c0e9-405e-8cca-2352e1cbea89", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AddChartTimeline";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         // AddChartTimeline uses the same image id as AddChartLine, so both show the same icon.
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "ae388fd5-7b90-47a6-881f-1d4d9e201351", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         // The MoreActions menu has no icon set, unlike the other top-level buttons.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "MoreActions";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         // ViewSQL is the only MoreActions item that is added unconditionally.
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ViewSQL";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "97fd975e-b84d-4d32-88fa-71f8dc73b449", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         // Parameters is added only when the new-query flag is true.
         if ( ! ( ! AV7HasNewQueryPermission ) )
         {
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Parameters";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "1d141a97-db4f-449f-888c-2b577f1c3c1d", "", context.GetTheme( )));
            Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         }
         // By De Morgan this requires both flags to be true. For example, with modify true and
         // new-query false, the inner expression is !false || !true, which is true; negated it
         // becomes false, so Share is left out and ViewSQL is the only item.
         if ( ! ( ! AV7HasNewQueryPermission || ! AV6HasModifyPermission ) )
         {
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Share";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
            Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "22b59456-9ff6-47f0-8018-1ae4e3ef4a50", "", context.GetTheme( )));
            Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         }
         // cleanup runs at the end of the build, so execute and executeUdp have already called it
         // by the time they hand back the toolbar.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; after that,
      /// exitApplication is called.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// No cursors are opened by this procedure, so there is nothing to close here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Pre-creates both button fields and clears the context's error code; executePrivate
      /// replaces both buttons before using them.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// These three permission and mode flags are copied in by the entry points and read only by
      /// executePrivate.
      /// </summary>
      private bool AV5ViewMode ;
      private bool AV6HasModifyPermission ;
      private bool AV7HasNewQueryPermission ;
      private SdtgxuiToolbar aP3_Gxm2gxuitoolbar ;
      /// <summary>
      /// This is the toolbar being built and returned; Gxm1 and Gxm3 below are the top-level button
      /// and menu item currently being filled.
      /// </summary>
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
   }

}
