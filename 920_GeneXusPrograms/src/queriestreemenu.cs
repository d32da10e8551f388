/*
 * Builds a fixed toolbar of five gxuiButton items (NewFolder, Open, Delete, SaveAs, Share) and
 * hands the collection back to the caller. Each entry point creates a fresh gxuiButton collection
 * and calls initialize before executePrivate fills it. executePrivate then calls cleanup itself.
 * No data store is read; the only shared state is the context and the two fields holding the
 * collection and the current button.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class queriestreemenu : GXProcedure
   {
      public queriestreemenu( )
      {
         // The parameterless constructor owns its context: it loads data stores, sets the GXquery
         // theme and marks itself main, so cleanup will close connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public queriestreemenu( IGxContext context )
      {
         // A borrowed context is left open by cleanup because IsMain is false here.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection must exist before executePrivate runs, since executePrivate adds to it
      /// without checking for null.
      /// </summary>
      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a new instance with its own context, copied from
      /// this one by SetSubmitInitialConfig. The method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         queriestreemenu objqueriestreemenu;
         objqueriestreemenu = new queriestreemenu();
         objqueriestreemenu.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
         objqueriestreemenu.context.SetSubmitInitialConfig(context);
         objqueriestreemenu.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objqueriestreemenu);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Logs the failure under a fixed event-log key and rethrows, so the exception still reaches
      /// the thread pool.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((queriestreemenu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Every button is created and added first, and its properties are set afterwards through
         // the same field.
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "NewFolder";
         Gxm1gxuibutton.gxTpr_Text = "";
         Gxm1gxuibutton.gxTpr_Tooltip = "";
         Gxm1gxuibutton.gxTpr_Type = "Button";
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "Open";
         Gxm1gxuibutton.gxTpr_Text = "";
         Gxm1gxuibutton.gxTpr_Tooltip = "";
         Gxm1gxuibutton.gxTpr_Type = "Button";
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "Delete";
         Gxm1gxuibutton.gxTpr_Text = "";
         Gxm1gxuibutton.gxTpr_Tooltip = "";
         Gxm1gxuibutton.gxTpr_Type = "Button";
         // Only Delete asks for confirmation. Its dialog texts are all set to empty strings.
         Gxm1gxuibutton.gxTpr_Askconfirmation = true;
         Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Okbuttontext = "";
         Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Cancelbuttontext = "";
         Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Message = "";
         Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Title = "";
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "SaveAs";
         Gxm1gxuibutton.gxTpr_Text = "";
         Gxm1gxuibutton.gxTpr_Tooltip = "";
         Gxm1gxuibutton.gxTpr_Type = "Button";
         Gxm1gxuibutton = new SdtgxuiButton(context);
         Gxm2rootcol.Add(Gxm1gxuibutton, 0);
         Gxm1gxuibutton.gxTpr_Id = "Share";
         Gxm1gxuibutton.gxTpr_Text = "";
         Gxm1gxuibutton.gxTpr_Tooltip = "";
         Gxm1gxuibutton.gxTpr_Type = "Button";
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         Gxm1gxuibutton = new SdtgxuiButton(context);
         // Clears the error code so an earlier failure on a shared context does not carry into
         // this run.
         context.Gx_err = 0;
      }

      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
      private IGxCollection Gxm2rootcol ;
      private SdtgxuiButton Gxm1gxuibutton ;
   }

}
