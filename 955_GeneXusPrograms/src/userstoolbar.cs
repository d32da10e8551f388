/*
 * Builds the description of a users toolbar from a fixed sequence of buttons, a menu holding one
 * nested item, a fill spacer and an edit box, giving each an id and, for most, an icon URL
 * resolved through the current theme. The one boolean input decides whether the Insert and Delete
 * buttons are hidden. execute and executeUdp run on the current context, while executeSubmit
 * queues a separate instance on a thread-pool worker. In every path initialize runs before
 * executePrivate, which fills the toolbar field and then calls cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class userstoolbar : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and loads the data stores. Setting IsMain
      /// lets cleanup close connections, and the theme set here is what GetTheme later returns when
      /// icons are resolved.
      /// </summary>
      public userstoolbar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup will not close the
      /// caller's connections.
      /// </summary>
      public userstoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_IsExternalAuthentication ,
                           out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
      {
         this.AV5IsExternalAuthentication = aP0_IsExternalAuthentication;
         // The toolbar has to exist before executePrivate runs, because every button is added to
         // its Buttons collection.
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context ) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      public SdtgxuiToolbar executeUdp( bool aP0_IsExternalAuthentication )
      {
         // Goes through execute, which writes the out value into a field, and then returns the
         // toolbar object that execute produced.
         execute(aP0_IsExternalAuthentication, out aP1_Gxm2gxuitoolbar);
         return Gxm2gxuitoolbar ;
      }

      public void executeSubmit( bool aP0_IsExternalAuthentication ,
                                 out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
      {
         userstoolbar objuserstoolbar;
         // The parameterless constructor gives the worker instance its own context, and
         // SetSubmitInitialConfig then configures that context from the caller's context.
         objuserstoolbar = new userstoolbar();
         objuserstoolbar.AV5IsExternalAuthentication = aP0_IsExternalAuthentication;
         objuserstoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objuserstoolbar.context.SetSubmitInitialConfig(context);
         objuserstoolbar.initialize();
         // Queues the build on a pool thread, so this method can return before any buttons are
         // added.
         ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),(Object) objuserstoolbar);
         aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((userstoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under this tag and then rethrows, so the exception on the worker
            // thread is recorded and still propagates.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Gxm1gxuitoolbar_buttons is reused for each top-level button. A new instance is created,
         // added to the toolbar, and then has its properties set.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Insert";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // When the input is true, Insert is hidden. When it is false, Insert is shown.
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = AV5IsExternalAuthentication;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = AV5IsExternalAuthentication;
         // Delete starts disabled and asks for confirmation, with every confirmation string left
         // empty.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons.gxTpr_Askconfirmation = true;
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Okbuttontext = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Cancelbuttontext = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Message = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Title = "";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Roles";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("7a58d9ac-829c-41cc-bc4c-f62628d56156", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // Roles is shown whatever the input is, but it starts disabled.
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = false;
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Permissions";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("c12b9dc8-2ea6-4333-a775-5a6a0a8b79cd", "", context.GetTheme( )));
         // Permissions never sets Hidden, so it keeps the default that SdtgxuiButton has.
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "MoreActions";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         // MoreActions is a hidden menu. Its one item, SetPassword, goes into the menu's Items
         // collection and not into the toolbar's Buttons.
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = true;
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "SetPassword";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath("739a4afb-dc66-4231-8ba7-53d34a4d096e", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Hidden = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Separator";
         // The Fill entry has only an id and a type, with no text, tooltip or icon.
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Search";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = false;
         // Search is an enabled edit box with no icon.
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Edit";
         Gxm2gxuitoolbar.gxTpr_Separateall = false;
         // Because cleanup runs at the end of the build itself, synchronous runs and queued runs
         // both release their resources.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
      /// Resets the context's Gx_err to 0 and creates the two working button fields. executePrivate
      /// replaces both of these before it uses them.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      private bool AV5IsExternalAuthentication ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
      private SdtgxuiToolbar aP1_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
   }

}
