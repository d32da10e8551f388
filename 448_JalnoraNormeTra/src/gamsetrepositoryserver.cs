/*
 * Fetches the security repository through executePrivate. Callers pick one of three entry points:
 * execute returns the result through an out parameter, executeUdp returns it as a value, and
 * executeSubmit runs the work on a fresh instance through Submit. Every path calls initialize
 * before executePrivate, and executePrivate finishes by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Returns the security repository, first setting the connection for "NormeTra" when no
   /// repository is current.
   /// </summary>
   public class gamsetrepositoryserver : GXProcedure
   {
      /// <summary>
      /// This standalone constructor builds its own context and data stores and sets IsMain. As a
      /// result, cleanup closes the connections this instance opened.
      /// </summary>
      public gamsetrepositoryserver( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain stays false, so cleanup leaves those shared
      /// connections open.
      /// </summary>
      public gamsetrepositoryserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
         // The repository is created before initialize, which replaces it with another empty one.
         // executePrivate then overwrites that with the fetched result.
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
         // Copies the submitting context's settings into the new instance's own context before the
         // instance runs separately.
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
            throw;
         }
      }

      protected void executePrivate( )
      {
         this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get() ;
         // RTrim turns a name made only of spaces into an empty one. A blank name is therefore
         // treated as meaning that no repository is current.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
         {
            new SdtGxUtil(context).setcurrentdirectory("");
            AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError) ;
            // Fetches the repository again so the returned object reflects the state after
            // setconnection has run.
            AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get() ;
         }
         // Calling cleanup here instead of in execute means it runs on both the direct path and
         // the submitted path.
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
