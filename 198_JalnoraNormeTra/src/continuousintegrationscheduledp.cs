/*
 * Builds the fixed list of schedule choices and returns it as a collection, each item holding a
 * pattern Id and a localized description. execute creates the empty collection, runs initialize
 * and then executePrivate, which adds nine items and ends by calling cleanup. The out parameter
 * then receives the filled collection. The Ids have the shapes convertschedule reads: a second
 * space-separated field of "H/n" means a period of n hours, "*" in that field means hourly, and
 * the single word "never" means no schedule.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class continuousintegrationscheduledp : GXProcedure
   {
      /// <summary>
      /// Tells the base procedure that integrated security is on for this procedure, and the next
      /// property sets its level to SecurityHigh.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
         }

      }

      /// <summary>
      /// Standalone constructor: it creates and owns a fresh context with its data stores loaded,
      /// and sets IsMain so that cleanup closes that context's connections at the end of the run.
      /// </summary>
      public continuousintegrationscheduledp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context, and with
      /// IsMain false cleanup leaves the caller's connections open.
      /// </summary>
      public continuousintegrationscheduledp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> aP0_Gxm2rootcol )
      {
         // The collection must exist before executePrivate runs, since every Add there writes into
         // it. It is rebuilt on each execute, so repeated calls do not add items onto an earlier
         // result.
         this.Gxm2rootcol = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Function-style entry point: it runs execute and returns the same collection instead of
      /// using an out parameter.
      /// </summary>
      public GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Background entry point: a new standalone instance gets its own empty collection and takes
      /// the caller's submit settings through SetSubmitInitialConfig. It is initialized before it
      /// is passed to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> aP0_Gxm2rootcol )
      {
         continuousintegrationscheduledp objcontinuousintegrationscheduledp;
         objcontinuousintegrationscheduledp = new continuousintegrationscheduledp();
         objcontinuousintegrationscheduledp.Gxm2rootcol = new GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem>( context, "ContinuousIntegrationScheduleSDTItem", "Jalnora.NormeTra");
         objcontinuousintegrationscheduledp.context.SetSubmitInitialConfig(context);
         objcontinuousintegrationscheduledp.initialize();
         Submit( executePrivateCatch,objcontinuousintegrationscheduledp);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Callback given to Submit: it casts the state back to the instance and runs its
      /// executePrivate. Any exception is written to the event log and then rethrown, so it still
      /// reaches the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((continuousintegrationscheduledp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Each of the nine entries follows the same steps: create a new item on the context, add
         // it to the collection, then set its Id pattern and its description. The description goes
         // through context.GetMessage so the text can be translated. A new item is created each
         // time so entries do not share one object.
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* * * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every hour", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         // For "* H/2 * * *", convertschedule with From false takes the second field, splits it on
         // "/" and reads 2 as the period in hours.
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/2 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 2 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/3 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 3 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/4 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 4 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/6 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 6 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/8 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 8 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/12 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Every 12 hours", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "* H/24 * * *";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Once a day", "");
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
         Gxm2rootcol.Add(Gxm1continuousintegrationschedulesdt, 0);
         // A single-token Id has no spaces, so convertschedule maps it to "never"; this entry
         // therefore stands for no schedule.
         Gxm1continuousintegrationschedulesdt.gxTpr_Id = "never";
         Gxm1continuousintegrationschedulesdt.gxTpr_Description = context.GetMessage( "Never", "");
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors does nothing here. Connections are closed only when IsMain shows that
         // this instance created its own context.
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
         // Creates a placeholder item on the context, so the field is set before executePrivate
         // replaces it.
         Gxm1continuousintegrationschedulesdt = new SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem(context);
      }

      private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> aP0_Gxm2rootcol ;
      private GXBaseCollection<SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem> Gxm2rootcol ;
      private SdtContinuousIntegrationScheduleSDT_ContinuousIntegrationScheduleSDTItem Gxm1continuousintegrationschedulesdt ;
   }

}
