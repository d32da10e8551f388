/*
 * Returns the current GAM repository, first setting up the "NormeTra" connection when the
 * repository read has no name. executePrivate reads the repository, and when its name is blank it
 * sets the current directory, calls setconnection and reads the repository again. The caller
 * receives the object produced by the last read. The connection success flag and error list are
 * kept in private fields, and only the repository is output.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.NormeTra
{
   public class gamsetrepositoryserver : GXProcedure
   {
      public gamsetrepositoryserver( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gamsetrepositoryserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The repository allocated here is replaced in executePrivate by the object that get()
      /// returns.
      /// </summary>
      public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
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

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamsetrepositoryserver)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // get() is called on a new SdtGAMRepository, and the object it returns becomes the
         // result.
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         // An empty repository name is taken to mean no connection yet; the connection named
         // "NormeTra" is set and the repository read again.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
         {
            // Sets the current directory before the connection is made, so setconnection runs
            // after that change.
            new SdtGxUtil(context).setcurrentdirectory("");
            // The success flag goes to AV10isOK and any errors go to AV8GAMError; neither one
            // changes the flow, because the repository is read again either way.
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
         // Allocates the repository and the error collection before executePrivate uses them.
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private bool AV10isOK ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
   }

}
