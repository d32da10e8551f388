/*
 * Reports whether at least one CI provider is available. executePrivate asks the service object
 * built in initialize for its provider list; the flag is true when the list has any items and
 * false when it is empty. The flag starts false in execute, before initialize and executePrivate
 * run. It is then returned through the out parameter or, from executeUdp, as the return value.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class existscontinuousintegrationprovider : GXProcedure
   {
      public existscontinuousintegrationprovider( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public existscontinuousintegrationprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isOK )
      {
         this.AV9isOK = false ;
         initialize();
         executePrivate();
         aP0_isOK=this.AV9isOK;
      }

      public bool executeUdp( )
      {
         execute(out aP0_isOK);
         return AV9isOK ;
      }

      /// <summary>
      /// A new standalone instance has its flag reset to false, is initialized and is passed to
      /// Submit.
      /// </summary>
      public void executeSubmit( out bool aP0_isOK )
      {
         existscontinuousintegrationprovider objexistscontinuousintegrationprovider;
         objexistscontinuousintegrationprovider = new existscontinuousintegrationprovider();
         objexistscontinuousintegrationprovider.AV9isOK = false ;
         objexistscontinuousintegrationprovider.context.SetSubmitInitialConfig(context);
         objexistscontinuousintegrationprovider.initialize();
         Submit( executePrivateCatch,objexistscontinuousintegrationprovider);
         aP0_isOK=this.AV9isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((existscontinuousintegrationprovider)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // initialize creates a new service object on each execute, so the provider list is
         // requested again on every call.
         AV9isOK = AV8ContinuousIntegrationService.getcontinuousintegrationproviders().Count>0;
         cleanup();
      }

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
         AV8ContinuousIntegrationService = new SdtContinuousIntegrationService(context);
      }

      private bool AV9isOK ;
      private bool aP0_isOK ;
      private SdtContinuousIntegrationService AV8ContinuousIntegrationService ;
   }

}
