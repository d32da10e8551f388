/*
 * Returns the GAM repository for the current context, connecting to the "NormeTra" repository
 * first when none is active. executePrivate fetches the repository; when its name is blank it
 * resets the current directory, calls setconnection and fetches the repository again. The second
 * result is returned whether or not the connection succeeded.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class gamsetrepositoryserver : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, and IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public gamsetrepositoryserver( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gamsetrepositoryserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
         // The out value is created in advance, and executePrivate then replaces it with the
         // fetched repository.
         this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
         initialize();
         executePrivate();
         aP0_GAMRepository=this.AV9GAMRepository;
      }

      public GeneXus.Programs.genexussecurity.SdtGAMRepository executeUdp( )
      {
         execute(out aP0_GAMRepository);
         return AV9GAMRepository ;
      }

      public void executeSubmit( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
         gamsetrepositoryserver objgamsetrepositoryserver;
         objgamsetrepositoryserver = new gamsetrepositoryserver();
         objgamsetrepositoryserver.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
         objgamsetrepositoryserver.context.SetSubmitInitialConfig(context);
         objgamsetrepositoryserver.initialize();
         Submit( executePrivateCatch,objgamsetrepositoryserver);
         aP0_GAMRepository=this.AV9GAMRepository;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsetrepositoryserver)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         // A blank name (empty or only spaces, since RTrim runs first) is treated here as no
         // repository being set.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
         {
            // The current directory is reset to an empty path before setconnection is called.
            new SdtGxUtil(context).setcurrentdirectory("");
            // Errors from setconnection go into AV8GAMError and the success flag into AV10isOK,
            // and neither is returned. To tell whether it connected, the caller has to inspect the
            // repository it gets back, for example its name.
            AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
            AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         }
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
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private bool AV10isOK ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
   }

}
