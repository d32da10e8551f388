/*
 * Makes sure a GAM repository is loaded for the context and hands it back. executePrivate reads
 * the current repository. When its name is blank, it resets the current directory, connects to
 * "NormeTra" and reads the repository again. execute returns the result directly, while
 * executeSubmit runs the same work on a separate instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Returns the GAM repository, connecting to the "NormeTra" repository first when none is
   /// current.
   /// </summary>
   public class gamsetrepositoryserver : GXProcedure
   {
      public gamsetrepositoryserver( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false) ;
      }

      public gamsetrepositoryserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtGAMRepository aP0_GAMRepository )
      {
         this.AV9GAMRepository = new SdtGAMRepository(context) ;
         initialize();
         executePrivate();
         aP0_GAMRepository=this.AV9GAMRepository;
      }

      public SdtGAMRepository executeUdp( )
      {
         execute(out aP0_GAMRepository);
         return AV9GAMRepository ;
      }

      /// <summary>
      /// The submitted work runs on a new instance whose context is seeded from this one. The
      /// output comes from this instance's field, not from the submitted instance.
      /// </summary>
      public void executeSubmit( out SdtGAMRepository aP0_GAMRepository )
      {
         gamsetrepositoryserver objgamsetrepositoryserver;
         objgamsetrepositoryserver = new gamsetrepositoryserver();
         objgamsetrepositoryserver.AV9GAMRepository = new SdtGAMRepository(context) ;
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
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            // The bare throw rethrows the logged exception with its original stack.
            throw;
         }
      }

      void executePrivate( )
      {
         AV9GAMRepository = new SdtGAMRepository(context).get();
         // RTrim makes a name of only spaces count as blank, which triggers the connection
         // attempt.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
         {
            new SdtGxUtil(context).setcurrentdirectory("") ;
            // The success flag and error collection are kept in fields only; the caller sees the
            // outcome only through the repository read on the next line.
            AV10isOK = new SdtGAM(context).setconnection("NormeTra", out  AV8GAMError) ;
            AV9GAMRepository = new SdtGAMRepository(context).get();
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
         // Creates a fresh repository and error collection, so a reused instance starts without a
         // previous run's errors.
         AV9GAMRepository = new SdtGAMRepository(context);
         AV8GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private bool AV10isOK ;
      private SdtGAMRepository aP0_GAMRepository ;
      private GXExternalCollection<SdtGAMError> AV8GAMError ;
      private SdtGAMRepository AV9GAMRepository ;
   }

}
