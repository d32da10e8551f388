/*
 * Edits a CI project after checking its name. S111 runs the name rules, and only if they pass does
 * executePrivate hand the project to the provider's editproject, whose result becomes the output.
 * If a rule fails, the result carries Status false and a localized message, and the provider is
 * not called.
 */
namespace Jalnora.NormeTra {
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   public class editprojectroutine : GXProcedure
   {
      public editprojectroutine( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public editprojectroutine( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtProjectEO aP0_ProjectEO ,
                           out SdtResultEO aP1_ResultEO )
      {
         // The project is used as given. The result object is created here and replaced again at
         // the start of executePrivate.
         this.AV11ProjectEO = aP0_ProjectEO;
         this.AV12ResultEO = new SdtResultEO(context) ;
         initialize();
         executePrivate();
         aP1_ResultEO=this.AV12ResultEO;
      }

      public SdtResultEO executeUdp( SdtProjectEO aP0_ProjectEO )
      {
         execute(aP0_ProjectEO, out aP1_ResultEO);
         return AV12ResultEO ;
      }

      public void executeSubmit( SdtProjectEO aP0_ProjectEO ,
                                 out SdtResultEO aP1_ResultEO )
      {
         editprojectroutine objeditprojectroutine;
         objeditprojectroutine = new editprojectroutine();
         objeditprojectroutine.AV11ProjectEO = aP0_ProjectEO;
         objeditprojectroutine.AV12ResultEO = new SdtResultEO(context) ;
         objeditprojectroutine.context.SetSubmitInitialConfig(context);
         objeditprojectroutine.initialize();
         Submit( executePrivateCatch,objeditprojectroutine);
         aP1_ResultEO=this.AV12ResultEO;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((editprojectroutine)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A fresh result for each run: a failure message from the rules is written into this
         // object and returned unchanged when the edit is skipped.
         AV12ResultEO = new SdtResultEO(context) ;
         /* Execute user subroutine: 'DO THE RULES' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Both branches of S111 set AV9isOK, so it reflects this run's checks.
         if ( AV9isOK )
         {
            AV12ResultEO = AV8ContinuousIntegration_Provider.editproject(AV11ProjectEO);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DO THE RULES' Routine */
         returnInSub = false;
         // The friendly name is checked for allowed characters first, and uniqueness is checked
         // only if that passes, using both the friendly name and the internal name. A name with
         // bad characters therefore reports the invalid-characters message, never the uniqueness
         // one.
         if ( ( new validatefriendlyname(context).executeUdp( AV11ProjectEO.gxTpr_Friendlyname) ) )
         {
            if ( ( new uniqueciproject(context).executeUdp( AV11ProjectEO.gxTpr_Friendlyname, AV11ProjectEO.gxTpr_Internalname) ) )
            {
               AV9isOK = true;
            }
            else
            {
               AV9isOK = false;
               AV12ResultEO.gxTpr_Status = false;
               AV12ResultEO.gxTpr_Message = context.GetMessage( "Pipeline name must be unique", "");
            }
         }
         else
         {
            AV9isOK = false;
            AV12ResultEO.gxTpr_Status = false;
            AV12ResultEO.gxTpr_Message = context.GetMessage( "Pipeline name contains invalid characters", "");
         }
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
         AV12ResultEO = new SdtResultEO(context);
         // The provider object created here is the one executePrivate calls for the edit.
         AV8ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
      }

      private bool AV9isOK ;
      private SdtContinuousIntegration_Provider AV8ContinuousIntegration_Provider ;
      private SdtResultEO aP1_ResultEO ;
      private SdtResultEO AV12ResultEO ;
      private SdtProjectEO AV11ProjectEO ;
      private bool returnInSub ;
   }

}
