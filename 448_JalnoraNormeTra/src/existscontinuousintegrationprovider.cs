/*
 * Reports whether the continuous integration service knows at least one provider. executePrivate
 * sets the flag from the size of the provider list and then calls cleanup; execute passes the flag
 * back through its out parameter and executeUdp returns it. An empty list gives false.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra{
   public class existscontinuousintegrationprovider : GXProcedure
   {
      public existscontinuousintegrationprovider( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public existscontinuousintegrationprovider (IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void execute( out bool aP0_isOK )
      {
         // The flag is reset before each run, so a repeated call on the same instance never
         // returns a stale true.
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

      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((existscontinuousintegrationprovider)stateInfo).executePrivate();
         }
         catch (Exception exception)
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", exception);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The flag is true only for a non-empty list: zero providers give false, two give true.
         AV9isOK = (bool)(AV8ContinuousIntegrationService.getcontinuousintegrationproviders().Count>0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         // A new service object is made for every run, so no provider list is kept between calls.
         AV8ContinuousIntegrationService = new SdtContinuousIntegrationService(context);
      }

      private bool AV9isOK ;
      private bool aP0_isOK ;
      private SdtContinuousIntegrationService AV8ContinuousIntegrationService ;
   }

}
