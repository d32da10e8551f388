/*
 * Builds a toolbar of six buttons whose visibility depends on a one-character filter type: the
 * three value buttons show only for "L" and the three range buttons only for "R", so any other
 * value, empty included, hides all six. execute and executeUdp store the filter type, create an
 * empty toolbar, reset state through initialize and then fill the toolbar in executePrivate.
 * executeSubmit instead runs that build on a thread-pool copy. The filter type, toolbar and
 * current button are instance fields shared by these steps, so each entry point sets them before
 * executePrivate runs.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class valuesandrangestoolbar : GXProcedure
   {
      /// <summary>
      /// Creates its own context and marks the instance as main, so cleanup closes that context's
      /// connections; the theme set here is the one GetTheme later uses to resolve button icons.
      /// </summary>
      public valuesandrangestoolbar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Reuses the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public valuesandrangestoolbar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FilterType ,
                           out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
      {
         this.AV6FilterType = aP0_FilterType;
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Same steps as execute, but returns the toolbar instead of using an out parameter.
      /// </summary>
      public SdtgxuiToolbar executeUdp( string aP0_FilterType )
      {
         this.AV6FilterType = aP0_FilterType;
         this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
         aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
         return Gxm2gxuitoolbar ;
      }

      /// <summary>
      /// Builds a second instance through the parameterless constructor, which gives it a fresh
      /// context that then takes the submit settings from this context. The build is queued on the
      /// thread pool, so this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_FilterType ,
                                 out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
      {
         valuesandrangestoolbar objvaluesandrangestoolbar;
         objvaluesandrangestoolbar = new valuesandrangestoolbar();
         objvaluesandrangestoolbar.AV6FilterType = aP0_FilterType;
         objvaluesandrangestoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         objvaluesandrangestoolbar.context.SetSubmitInitialConfig(context);
         objvaluesandrangestoolbar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objvaluesandrangestoolbar);
         aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

      /// <summary>
      /// Runs on a thread-pool thread with the queued instance as state; any exception is written
      /// to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((valuesandrangestoolbar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         // Each button is added to the toolbar before its properties are set, and the same field
         // is reassigned for each new button, so buttons must be configured in this order.
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddValues";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         // The icon is looked up by image id within the current theme and then turned into a URL;
         // the three add buttons share one image id.
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // StrCmp gives 0 on a match. For "L" the test yields 0, and 0!=0 is false, so the button
         // is visible; for "R" it yields 1 and the button is hidden.
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "L") ? 0 : 1)!=0;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddParameter";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "L") ? 0 : 1)!=0;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "DeleteValue";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "L") ? 0 : 1)!=0;
         // Delete buttons start disabled whatever the filter type is.
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "AddRange";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         // Range buttons use the same test against "R" instead of "L".
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "R") ? 0 : 1)!=0;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "UpdateRange";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("bea2e2b8-3202-462a-a2ca-f49e6f9b5724", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "R") ? 0 : 1)!=0;
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
         Gxm1gxuitoolbar_buttons.gxTpr_Id = "DeleteRange";
         Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
         Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath("8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
         Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
         Gxm1gxuitoolbar_buttons.gxTpr_Hidden = (0==StringUtil.StrCmp(AV6FilterType, "R") ? 0 : 1)!=0;
         Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
         Gxm2gxuitoolbar.gxTpr_Separateall = false;
         // Cleanup is the last step of executePrivate, so both the direct path and the thread-pool
         // path reach it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when the instance owns its context, then exits through the base
      /// class.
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
      /// Called by every entry point before executePrivate; it resets the context error code to 0
      /// and gives the button field a fresh object.
      /// </summary>
      public override void initialize( )
      {
         Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Filter code compared against "L" and "R" to decide which buttons are hidden.
      /// </summary>
      private string AV6FilterType ;
      private SdtgxuiToolbar aP1_Gxm2gxuitoolbar ;
      private SdtgxuiToolbar Gxm2gxuitoolbar ;
      private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
   }

}
