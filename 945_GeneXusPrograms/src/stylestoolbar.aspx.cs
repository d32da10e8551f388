/*
 * Builds a toolbar model with four icon buttons (InsertRule, Delete, MoveUp, MoveDown) and returns
 * it to the caller. Each execute variant puts a new toolbar in the Gxm2gxuitoolbar field, calls
 * initialize, then runs executePrivate, which fills that toolbar and finishes by calling cleanup.
 * An instance built without a context creates its own and counts as main, so cleanup closes its
 * connections. An instance given a caller's context leaves those connections open.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Factory;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XML.Cdata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class stylestoolbar : GXProcedure
   {
      public stylestoolbar( )
      {
         // A standalone run owns a new context, loads its data stores and sets the "GXquery"
         // theme, which later icon lookups resolve against.
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public stylestoolbar( IGxContext context )
      {
         this.context = context;
         // Reuses the caller's context, and IsMain false stops cleanup from closing the caller's
         // connections.
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         // A new toolbar on every call keeps buttons from piling up when the same instance is
         // executed more than once.
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Does the same as execute but returns the toolbar instead of using an out parameter.
      /// </summary>
      public SdtgxuiToolbar executeUdp( )
      {
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
         return Gxm2gxuitoolbar ;
      }

      public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
         stylestoolbar objstylestoolbar;
         objstylestoolbar = new stylestoolbar();
         objstylestoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         // The worker instance has its own context and toolbar, and takes its starting settings
         // from this instance's context.
         objstylestoolbar.context.SetSubmitInitialConfig(context);
         objstylestoolbar.initialize();
         // The build runs later on a thread-pool thread, so executeSubmit returns without waiting
         // for it.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objstylestoolbar);
         aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((stylestoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure under this tag before passing the exception on.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         // The button is added before its properties are set. Later assignments through the same
         // reference change the button already in the collection.
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "InsertRule";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         // The image is looked up by its identifier for the current theme, then turned into a URL
         // for the icon.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (String)(context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (String)(context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // Delete, MoveUp and MoveDown start disabled, while InsertRule is given no Disabled
         // value.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "MoveUp";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (String)(context.convertURL( context.GetImagePath("e11a137d-e2c0-48e4-8131-7e4ce9d62346", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "MoveDown";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = (String)(context.convertURL( context.GetImagePath("566ca4ca-53f6-4656-a152-b685b547cbba", "", context.GetTheme( ))));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm2gxuitoolbar.gxTpr_Separateall = false;
         // Cleanup runs at the end of every build, including queued ones.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance closes connections, because a borrowed context belongs to its
         // caller.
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
      /// Clears the context's error code so a run starts with no earlier error.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
   }

}
