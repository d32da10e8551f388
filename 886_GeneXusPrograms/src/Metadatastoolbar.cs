/*
 * Builds the toolbar object for a metadata screen: executePrivate creates one SdtgxuiButton per
 * action, adds it to the Buttons collection of Gxm2gxuitoolbar, then calls a routine that sets
 * that button's id, icon, type and flags. Delete, Start, Stop and Export are added for every
 * caller, while Insert, Update and the MoreActions menu depend on permission procedures run
 * against the shared context. The fields Gxm1gxuitoolbar_buttons and Gxm3gxuitoolbar_buttons_items
 * carry the button being filled from executePrivate and S172 into the routines, so each field must
 * be reassigned before its routine runs. Callers use execute or executeUdp to build synchronously,
 * or executeSubmit to build on a worker thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using System.Threading;

namespace GeneXus.Programs {
   public class metadatastoolbar : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context, loads the data stores and sets the
      /// GXquery theme, which later decides where GetImagePath looks for icons; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public metadatastoolbar( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public metadatastoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh toolbar is created before initialize and executePrivate fill it, so each call
      /// yields a new object rather than adding buttons to an earlier result.
      /// </summary>
      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Routes through execute, using the aP0_Gxm2gxuitoolbar field only as the out target, and
      /// returns the built toolbar.
      /// </summary>
      public SdtgxuiToolbar executeUdp( )
      {
         execute(out aP0_Gxm2gxuitoolbar);
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// Builds on a separate instance with its own context configured from this one, then queues
      /// the work on the thread pool and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         metadatastoolbar objmetadatastoolbar;
         objmetadatastoolbar = new metadatastoolbar();
         objmetadatastoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objmetadatastoolbar.context.SetSubmitInitialConfig(context);
         objmetadatastoolbar.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objmetadatastoolbar);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Runs on a pool thread; any exception is written to the event log under this procedure's
      /// key before being rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((metadatastoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      /// <summary>
      /// Buttons are added in a fixed sequence, each gated as shown. Example: a metadata
      /// administrator who is not a GXquery administrator gets Delete, Update, Start, Stop, Export
      /// and MoreActions, six buttons; a user with neither role gets four; a user with both gets
      /// seven.
      /// </summary>
      void executePrivate( )
      {
         // Each check constructs and runs a separate procedure on the shared context, so the same
         // check appearing twice is evaluated twice.
         if ( new currentuserisgxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            /* Execute user subroutine: S112 */
            S112 ();
         }
         // The new button is stored in the shared field before S122 runs, because S122 sets
         // properties on whatever that field holds.
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         /* Execute user subroutine: S122 */
         S122 ();
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            /* Execute user subroutine: S132 */
            S132 ();
         }
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         /* Execute user subroutine: S142 */
         S142 ();
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         /* Execute user subroutine: S152 */
         S152 ();
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         /* Execute user subroutine: S162 */
         S162 ();
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
            Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
            /* Execute user subroutine: S172 */
            S172 ();
         }
         // Set once after all buttons exist, so it applies to the toolbar as a whole, not to any
         // single button.
         Gxm2gxuitoolbar.gxTpr_Separateall = false;
         // Runs cleanup at the end of every build, including for nested callers, which only skip
         // the connection close.
         cleanup();
      }

      protected void S112( )
      {
         /* 'INSERT' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Insert";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         // The icon is looked up by image identifier in the current theme and then converted to a
         // URL for the client.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
      }

      protected void S122( )
      {
         /* 'DELETE' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // Delete starts disabled and asks for confirmation; the confirmation texts are set to
         // empty strings here.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons.gxTpr_Askconfirmation = true;
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Okbuttontext = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Cancelbuttontext = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Message = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Confirmation.gxTpr_Title = "";
      }

      protected void S132( )
      {
         /* 'UPDATE' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Update";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("bea2e2b8-3202-462a-a2ca-f49e6f9b5724", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // Update is added only for metadata administrators and, like the other actions, starts
         // disabled.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
      }

      protected void S142( )
      {
         /* 'START' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Start";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("20bac865-acb4-4e65-ac7a-fe38c1e2a486", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
      }

      protected void S152( )
      {
         /* 'STOP' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Stop";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("9537b548-31e0-49f4-a31b-6bf9e7b35fbb", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
      }

      protected void S162( )
      {
         /* 'EXPORT' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Export";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("14f8b288-f1ef-48dc-9036-a39f9c01cce6", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
      }

      /// <summary>
      /// Fills the MoreActions button as a menu; its entries are nested in the button's Items
      /// collection, not in the toolbar's Buttons.
      /// </summary>
      protected void S172( )
      {
         /* 'MOREACTIONS' Routine */
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "MoreActions";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         // Each menu entry has its own permission check, so the menu can hold zero to four items
         // depending on what each call returns.
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            // Gxm3gxuitoolbar_buttons_items is reassigned before each Sxxx call below, since those
            // routines fill that field rather than the Gxm1gxuitoolbar_buttons menu button.
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            /* Execute user subroutine: S182 */
            S182 ();
         }
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            /* Execute user subroutine: S192 */
            S192 ();
         }
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            /* Execute user subroutine: S202 */
            S202 ();
         }
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
            Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
            /* Execute user subroutine: S212 */
            S212 ();
         }
      }

      protected void S182( )
      {
         /* 'RESTRICTIONS' Routine */
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Restrictions";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath("db047d41-2c45-4f9a-8dfb-f07d7f2522c2", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Disabled = true;
      }

      protected void S192( )
      {
         /* 'REPAIR' Routine */
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Repair";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath("d98faac1-ee6d-42ef-b101-46f5171b5182", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Disabled = true;
      }

      protected void S202( )
      {
         /* 'VIEWIMPORTLOG' Routine */
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "VewImportLog";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath("9b3406b2-13f9-495e-a463-10aab273f0c4", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Disabled = true;
      }

      protected void S212( )
      {
         /* 'VIEWEXPORTLOG' Routine */
         Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ViewExportLog";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Tooltip = "";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath("9b3406b2-13f9-495e-a463-10aab273f0c4", "", context.GetTheme( )));
         Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
         Gxm3gxuitoolbar_buttons_items.gxTpr_Disabled = true;
      }

      /// <summary>
      /// CloseOpenCursors has no body here; connections are closed only when this instance created
      /// its own context, and exitApplication runs in both cases.
      /// </summary>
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

      /// <summary>
      /// Gives both button fields fresh objects so they are non-null before any routine uses them,
      /// and clears the context's error code to 0 before the build starts.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm3gxuitoolbar_buttons_items = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Serves only as the out target for executeUdp; the result itself is held in
      /// Gxm2gxuitoolbar.
      /// </summary>
      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
      private SdtgxuiButton Gxm3gxuitoolbar_buttons_items ;
   }

}
